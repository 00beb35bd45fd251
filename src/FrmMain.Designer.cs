using System.Drawing;
using System.Windows.Forms;
using QUARANIA.Controls;

namespace QUARANIA
{
    partial class FrmMain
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
            this.menuStrip1 = new MenuStrip();
            this.miLanguage = new ToolStripMenuItem();
            this.miChs = new ToolStripMenuItem();
            this.miEn = new ToolStripMenuItem();
            this.miCht = new ToolStripMenuItem();
            this.lbFunctions = new TabStyleListBox();
            this.pnlArea = new Panel();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.miLanguage });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // miLanguage
            // 
            this.miLanguage.DropDownItems.AddRange(new ToolStripItem[] { this.miChs, this.miEn, this.miCht });
            this.miLanguage.Name = "miLanguage";
            // 
            // miChs
            // 
            this.miChs.Name = "miChs";
            this.miChs.Text = "中文";
            this.miChs.Click += new System.EventHandler(this.miLanguageItem_Click);
            // 
            // miEn
            // 
            this.miEn.Name = "miEn";
            this.miEn.Text = "English";
            this.miEn.Click += new System.EventHandler(this.miLanguageItem_Click);
            // 
            // miCht
            // 
            this.miCht.Name = "miCht";
            this.miCht.Text = "繁體中文";
            this.miCht.Click += new System.EventHandler(this.miLanguageItem_Click);
            // 
            // lbFunctions
            // 
            this.lbFunctions.Dock = DockStyle.Left;
            this.lbFunctions.IntegralHeight = false;
            this.lbFunctions.Name = "lbFunctions";
            this.lbFunctions.Size = new Size(220, 676);
            this.lbFunctions.TabIndex = 1;
            this.lbFunctions.SelectedIndexChanged += new System.EventHandler(this.lbFunctions_SelectedIndexChanged);
            // 
            // pnlArea
            // 
            this.pnlArea.Dock = DockStyle.Fill;
            this.pnlArea.Name = "pnlArea";
            this.pnlArea.TabIndex = 2;
            // 
            // FrmMain
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1060, 720);
            this.Controls.Add(this.pnlArea);
            this.Controls.Add(this.lbFunctions);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MenuStrip menuStrip1;
        private ToolStripMenuItem miLanguage;
        private ToolStripMenuItem miChs;
        private ToolStripMenuItem miEn;
        private ToolStripMenuItem miCht;
        private TabStyleListBox lbFunctions;
        private Panel pnlArea;
    }
}
