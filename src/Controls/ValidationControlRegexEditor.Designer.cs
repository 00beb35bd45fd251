namespace QUARANIA.Controls
{
    partial class ValidationControlRegexEditor
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbRegex = new QUARANIA.Controls.ComboBoxCanValidate();
            this.lblDesc = new System.Windows.Forms.Label();
            this.btnOk = new QUARANIA.Controls.ThemedButton();
            this.btnCancel = new QUARANIA.Controls.ThemedButton();
            this.cbRequired = new System.Windows.Forms.CheckBox();
            this.lblRegex = new System.Windows.Forms.Label();
            this.edtMinLength = new System.Windows.Forms.NumericUpDown();
            this.edtMaxLength = new System.Windows.Forms.NumericUpDown();
            System.Windows.Forms.Label lblMin;
            System.Windows.Forms.Label lblMax;
            ((System.ComponentModel.ISupportInitialize)(this.edtMinLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxLength)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMin
            // 
            lblMin = new System.Windows.Forms.Label();
            lblMin.AutoSize = true;
            lblMin.Location = new System.Drawing.Point(38, 25);
            lblMin.Name = "lblMin";
            lblMin.Size = new System.Drawing.Size(23, 12);
            lblMin.TabIndex = 7;
            lblMin.Text = "Min";
            // 
            // lblMax
            // 
            lblMax = new System.Windows.Forms.Label();
            lblMax.AutoSize = true;
            lblMax.Location = new System.Drawing.Point(202, 25);
            lblMax.Name = "lblMax";
            lblMax.Size = new System.Drawing.Size(23, 12);
            lblMax.TabIndex = 8;
            lblMax.Text = "Max";
            // 
            // cmbRegex
            // 
            this.cmbRegex.DisplayMember = "RegexValue";
            this.cmbRegex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegex.FormattingEnabled = true;
            this.cmbRegex.Location = new System.Drawing.Point(47, 56);
            this.cmbRegex.Name = "cmbRegex";
            this.cmbRegex.Size = new System.Drawing.Size(447, 20);
            this.cmbRegex.TabIndex = 1;
            this.cmbRegex.SelectedIndexChanged += new System.EventHandler(this.cmbRegex_SelectedIndexChanged);
            // 
            // lblDesc
            // 
            this.lblDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDesc.Location = new System.Drawing.Point(14, 79);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(480, 161);
            this.lblDesc.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(338, 252);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(419, 252);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // cbRequired
            // 
            this.cbRequired.AutoSize = true;
            this.cbRequired.Location = new System.Drawing.Point(384, 25);
            this.cbRequired.Name = "cbRequired";
            this.cbRequired.Size = new System.Drawing.Size(72, 16);
            this.cbRequired.TabIndex = 9;
            this.cbRequired.Text = "Requried";
            this.cbRequired.UseVisualStyleBackColor = true;
            // 
            // lblRegex
            // 
            this.lblRegex.AutoSize = true;
            this.lblRegex.Location = new System.Drawing.Point(12, 59);
            this.lblRegex.Name = "lblRegex";
            this.lblRegex.Size = new System.Drawing.Size(29, 12);
            this.lblRegex.TabIndex = 10;
            this.lblRegex.Text = "Rule";
            // 
            // edtMinLength
            // 
            this.edtMinLength.Location = new System.Drawing.Point(67, 20);
            this.edtMinLength.Name = "edtMinLength";
            this.edtMinLength.Size = new System.Drawing.Size(100, 21);
            this.edtMinLength.TabIndex = 11;
            // 
            // edtMaxLength
            // 
            this.edtMaxLength.Location = new System.Drawing.Point(231, 20);
            this.edtMaxLength.Name = "edtMaxLength";
            this.edtMaxLength.Size = new System.Drawing.Size(100, 21);
            this.edtMaxLength.TabIndex = 11;
            // 
            // ValidationControlRegexEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 287);
            this.Controls.Add(this.edtMaxLength);
            this.Controls.Add(this.edtMinLength);
            this.Controls.Add(this.lblRegex);
            this.Controls.Add(this.cbRequired);
            this.Controls.Add(lblMax);
            this.Controls.Add(lblMin);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.cmbRegex);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValidationControlRegexEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Validator Regex Selector";
            ((System.ComponentModel.ISupportInitialize)(this.edtMinLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxLength)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComboBoxCanValidate cmbRegex;
        private System.Windows.Forms.Label lblDesc;
        private ThemedButton btnOk;
        private ThemedButton btnCancel;
        private System.Windows.Forms.CheckBox cbRequired;
        private System.Windows.Forms.Label lblRegex;
        private System.Windows.Forms.NumericUpDown edtMinLength;
        private System.Windows.Forms.NumericUpDown edtMaxLength;
    }
}
