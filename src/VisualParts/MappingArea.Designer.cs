using System.Drawing;
using System.Windows.Forms;

namespace QUARANIA.VisualParts
{
    partial class MappingArea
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
            this.pnlCommands = new FlowLayoutPanel();
            this.lbFunction = new Label();
            this.cmbFunction = new ComboBox();
            this.lbSeparator = new Label();
            this.tbSeparator = new TextBox();
            this.btnSample = new Button();
            this.btnSave = new Button();
            this.btnExport = new Button();
            this.grid = new DataGridView();
            this.colField = new DataGridViewTextBoxColumn();
            this.colColumn = new DataGridViewComboBoxColumn();
            this.colHint = new DataGridViewTextBoxColumn();
            this.openFileDialog1 = new OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.pnlCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCommands
            // 
            this.pnlCommands.AutoSize = true;
            this.pnlCommands.Controls.Add(this.lbFunction);
            this.pnlCommands.Controls.Add(this.cmbFunction);
            this.pnlCommands.Controls.Add(this.lbSeparator);
            this.pnlCommands.Controls.Add(this.tbSeparator);
            this.pnlCommands.Controls.Add(this.btnSample);
            this.pnlCommands.Controls.Add(this.btnSave);
            this.pnlCommands.Controls.Add(this.btnExport);
            this.pnlCommands.Dock = DockStyle.Top;
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.TabIndex = 0;
            // 
            // lbFunction
            // 
            this.lbFunction.Anchor = AnchorStyles.Left;
            this.lbFunction.AutoSize = true;
            this.lbFunction.Name = "lbFunction";
            // 
            // cmbFunction
            // 
            this.cmbFunction.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFunction.Name = "cmbFunction";
            this.cmbFunction.Size = new Size(220, 20);
            this.cmbFunction.TabIndex = 0;
            this.cmbFunction.SelectedIndexChanged += new System.EventHandler(this.cmbFunction_SelectedIndexChanged);
            // 
            // lbSeparator
            // 
            this.lbSeparator.Anchor = AnchorStyles.Left;
            this.lbSeparator.AutoSize = true;
            this.lbSeparator.Name = "lbSeparator";
            // 
            // tbSeparator
            // 
            this.tbSeparator.Name = "tbSeparator";
            this.tbSeparator.Size = new Size(40, 21);
            this.tbSeparator.TabIndex = 1;
            // 
            // btnSample
            // 
            this.btnSample.AutoSize = true;
            this.btnSample.Name = "btnSample";
            this.btnSample.TabIndex = 2;
            this.btnSample.Click += new System.EventHandler(this.btnSample_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 3;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExport
            // 
            this.btnExport.AutoSize = true;
            this.btnExport.Name = "btnExport";
            this.btnExport.TabIndex = 4;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.ColumnHeadersVisible = false;
            this.grid.Columns.AddRange(new DataGridViewColumn[] { this.colField, this.colColumn, this.colHint });
            this.grid.Dock = DockStyle.Fill;
            this.grid.Name = "grid";
            this.grid.RowHeadersVisible = false;
            this.grid.TabIndex = 1;
            // 
            // colField
            // 
            this.colField.Name = "colField";
            this.colField.ReadOnly = true;
            this.colField.Width = 200;
            // 
            // colColumn
            // 
            this.colColumn.Name = "colColumn";
            this.colColumn.Width = 200;
            // 
            // colHint
            // 
            this.colHint.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colHint.Name = "colHint";
            this.colHint.ReadOnly = true;
            // 
            // MappingArea
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.pnlCommands);
            this.Name = "MappingArea";
            this.Size = new Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.pnlCommands.ResumeLayout(false);
            this.pnlCommands.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FlowLayoutPanel pnlCommands;
        private Label lbFunction;
        private ComboBox cmbFunction;
        private Label lbSeparator;
        private TextBox tbSeparator;
        private Button btnSample;
        private Button btnSave;
        private Button btnExport;
        private DataGridView grid;
        private DataGridViewTextBoxColumn colField;
        private DataGridViewComboBoxColumn colColumn;
        private DataGridViewTextBoxColumn colHint;
        private OpenFileDialog openFileDialog1;
    }
}
