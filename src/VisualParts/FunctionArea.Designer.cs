using System.Drawing;
using System.Windows.Forms;

namespace QUARANIA.VisualParts
{
    partial class FunctionArea
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grid = new DataGridView();
            this.pnlCommands = new FlowLayoutPanel();
            this.btnMapping = new Button();
            this.btnImport = new Button();
            this.btnSave = new Button();
            this.btnOpen = new Button();
            this.btnErrorLog = new Button();
            this.btnAdd = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.pnlCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.Dock = DockStyle.Fill;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.TabIndex = 1;
            this.grid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.grid_DataBindingComplete);
            // 
            // pnlCommands
            // 
            this.pnlCommands.AutoSize = true;
            this.pnlCommands.Controls.Add(this.btnAdd);
            this.pnlCommands.Controls.Add(this.btnMapping);
            this.pnlCommands.Controls.Add(this.btnImport);
            this.pnlCommands.Controls.Add(this.btnSave);
            this.pnlCommands.Controls.Add(this.btnOpen);
            this.pnlCommands.Controls.Add(this.btnErrorLog);
            this.pnlCommands.Dock = DockStyle.Top;
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnMapping
            // 
            this.btnMapping.AutoSize = true;
            this.btnMapping.Name = "btnMapping";
            this.btnMapping.TabIndex = 1;
            this.btnMapping.Click += new System.EventHandler(this.btnMapping_Click);
            // 
            // btnImport
            // 
            this.btnImport.AutoSize = true;
            this.btnImport.Name = "btnImport";
            this.btnImport.TabIndex = 2;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 3;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.AutoSize = true;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.TabIndex = 4;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnErrorLog
            // 
            this.btnErrorLog.AutoSize = true;
            this.btnErrorLog.Name = "btnErrorLog";
            this.btnErrorLog.TabIndex = 5;
            this.btnErrorLog.Click += new System.EventHandler(this.btnErrorLog_Click);
            // 
            // FunctionArea
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.pnlCommands);
            this.Name = "FunctionArea";
            this.Size = new Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.pnlCommands.ResumeLayout(false);
            this.pnlCommands.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DataGridView grid;
        private FlowLayoutPanel pnlCommands;
        private Button btnMapping;
        private Button btnImport;
        private Button btnSave;
        private Button btnOpen;
        private Button btnErrorLog;
        private Button btnAdd;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private FolderBrowserDialog folderBrowserDialog1;
    }
}
