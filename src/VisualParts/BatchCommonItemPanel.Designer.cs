namespace QUARANIA.VisualParts
{
    partial class BatchCommonItemPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchCommonItemPanel));
            this.label1 = new System.Windows.Forms.Label();
            this.cbAppType = new QUARANIA.Controls.ComboBoxCanValidate();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chbPayFeeNo = new System.Windows.Forms.CheckBox();
            this.chbOrder = new System.Windows.Forms.CheckBox();
            this.chbDate = new System.Windows.Forms.CheckBox();
            this.chbPayer = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbAppType
            // 
            resources.ApplyResources(this.cbAppType, "cbAppType");
            this.cbAppType.BackColor = System.Drawing.SystemColors.Window;
            this.cbAppType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAppType.EditorValueChanged = false;
            this.cbAppType.ErrorProvider = null;
            this.cbAppType.FormattingEnabled = true;
            this.cbAppType.Name = "cbAppType";
            this.cbAppType.ValidateEnabled = false;
            this.cbAppType.ValidateRule.MaxLength = 0;
            this.cbAppType.ValidateRule.MinLength = 0;
            this.cbAppType.ValidateRule.RegexValue = null;
            this.cbAppType.ValidateRule.Required = false;
            this.cbAppType.SelectedIndexChanged += new System.EventHandler(this.cbAppType_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.chbPayFeeNo);
            this.groupBox1.Controls.Add(this.chbOrder);
            this.groupBox1.Controls.Add(this.chbDate);
            this.groupBox1.Controls.Add(this.chbPayer);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // chbPayFeeNo
            // 
            resources.ApplyResources(this.chbPayFeeNo, "chbPayFeeNo");
            this.chbPayFeeNo.Name = "chbPayFeeNo";
            this.chbPayFeeNo.UseVisualStyleBackColor = true;
            // 
            // chbOrder
            // 
            resources.ApplyResources(this.chbOrder, "chbOrder");
            this.chbOrder.Name = "chbOrder";
            this.chbOrder.UseVisualStyleBackColor = true;
            // 
            // chbDate
            // 
            resources.ApplyResources(this.chbDate, "chbDate");
            this.chbDate.Name = "chbDate";
            this.chbDate.UseVisualStyleBackColor = true;
            // 
            // chbPayer
            // 
            resources.ApplyResources(this.chbPayer, "chbPayer");
            this.chbPayer.Name = "chbPayer";
            this.chbPayer.UseVisualStyleBackColor = true;
            // 
            // BatchCommonItemPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbAppType);
            this.Controls.Add(this.label1);
            this.Name = "BatchCommonItemPanel";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private QUARANIA.Controls.ComboBoxCanValidate cbAppType;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chbPayFeeNo;
        private System.Windows.Forms.CheckBox chbOrder;
        private System.Windows.Forms.CheckBox chbDate;
        private System.Windows.Forms.CheckBox chbPayer;
    }
}
