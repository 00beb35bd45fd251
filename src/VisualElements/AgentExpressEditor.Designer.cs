using System;
using System.Drawing;
using System.Windows.Forms;
using QUARANIA.Controls;
using QUARANIA.SysCoach;

namespace QUARANIA.VisualElements
{
	partial class AgentExpressEditor
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				CommandCenter.Instance.OnAgentExpressEventHandler -= new EventHandler<AgentExpressEventArgs>(CommandCenter_OnAgentExpressEventHandler);
				CommandCenter.Instance.OnBankTypeChangedEventHandler -= new EventHandler<BankTypeChangedEventArgs>(CommandCenter_OnBankTypeChangedEventHandler);
				CommandCenter.Instance.OnLanguageChangedEventHandler -= new EventHandler<LanguageChangedEventArgs>(CommandCenter_OnLanguageChangedEventHandler);
				CommandCenter.Instance.OnAgentExpressPurposeEventHandler -= new EventHandler<AgentExpressPurposeEventArgs>(CommandCenter_OnAgentExpressPurposeEventHandler);
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgentExpressEditor));
			this.lblProvince = new Label();
			this.lbAccount = new Label();
			this.lbName = new Label();
			this.lbProvince = new Label();
			this.lbCertiCardType = new Label();
			this.lbCertiCardNo = new Label();
			this.label2 = new Label();
			this.edtAccount = new TextBoxCanValidate();
			this.edtName = new TextBoxCanValidate();
			this.edtAmount = new TextBoxCanValidate();
			this.edtCertPaperNo = new TextBoxCanValidate();
			this.cmbPayeeAccountProvince = new ComboBoxCanValidate();
			this.cmbPayeeCertPaperType = new ComboBoxCanValidate();
			this.cmbUsage = new ComboBoxCanValidate();
			this.edtProtecolNo = new TextBoxCanValidate();
			this.btnQuery = new ThemedButton();
			this.btnQueryBank = new ThemedButton();
			this.pbTip = new PictureBox();
			this.panel1 = new Panel();
			this.p_Bar = new Panel();
			this.tbOpenBankName = new TextBoxCanValidate();
			this.btnQueryBankBar = new ThemedButton();
			this.panel3 = new Panel();
			this.p_Bar_Addition = new Panel();
			this.tbAddition = new TextBoxCanValidate();
			this.lbAmount = new Label();
			this.label8 = new Label();
			this.label10 = new Label();
			this.label1 = new Label();
			this.label11 = new Label();
			this.label4 = new Label();
			this.lbOpenBankName = new Label();
			this.label3 = new Label();
			this.lblProtecolNo = new Label();
			this.lbProtecol = new Label();
			this.lbAddition = new Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTip)).BeginInit();
			this.panel1.SuspendLayout();
			this.p_Bar.SuspendLayout();
			this.panel3.SuspendLayout();
			this.p_Bar_Addition.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblProvince
			// 
			resources.ApplyResources(this.lblProvince, "lblProvince");
			this.lblProvince.ForeColor = Color.Red;
			this.lblProvince.Name = "lblProvince";
			// 
			// lbAccount
			// 
			resources.ApplyResources(this.lbAccount, "lbAccount");
			this.lbAccount.Name = "lbAccount";
			// 
			// lbName
			// 
			resources.ApplyResources(this.lbName, "lbName");
			this.lbName.Name = "lbName";
			// 
			// lbProvince
			// 
			resources.ApplyResources(this.lbProvince, "lbProvince");
			this.lbProvince.Name = "lbProvince";
			// 
			// lbCertiCardType
			// 
			resources.ApplyResources(this.lbCertiCardType, "lbCertiCardType");
			this.lbCertiCardType.Name = "lbCertiCardType";
			// 
			// lbCertiCardNo
			// 
			resources.ApplyResources(this.lbCertiCardNo, "lbCertiCardNo");
			this.lbCertiCardNo.Name = "lbCertiCardNo";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// edtAccount
			// 
			this.edtAccount.BackColor = SystemColors.Window;
			this.edtAccount.EditorValueChanged = false;
			this.edtAccount.ErrorProvider = null;
			resources.ApplyResources(this.edtAccount, "edtAccount");
			this.edtAccount.Name = "edtAccount";
			this.edtAccount.ValidateEnabled = true;
			this.edtAccount.ValidateRule.MaxLength = 0;
			this.edtAccount.ValidateRule.MinLength = 0;
			this.edtAccount.ValidateRule.RegexValue = null;
			this.edtAccount.ValidateRule.Required = true;
			// 
			// edtName
			// 
			this.edtName.BackColor = SystemColors.Window;
			this.edtName.EditorValueChanged = false;
			this.edtName.ErrorProvider = null;
			resources.ApplyResources(this.edtName, "edtName");
			this.edtName.Name = "edtName";
			this.edtName.ValidateEnabled = true;
			this.edtName.ValidateRule.MaxLength = 0;
			this.edtName.ValidateRule.MinLength = 0;
			this.edtName.ValidateRule.RegexValue = null;
			this.edtName.ValidateRule.Required = true;
			// 
			// edtAmount
			// 
			this.edtAmount.BackColor = SystemColors.Window;
			this.edtAmount.EditorValueChanged = false;
			this.edtAmount.ErrorProvider = null;
			resources.ApplyResources(this.edtAmount, "edtAmount");
			this.edtAmount.Name = "edtAmount";
			this.edtAmount.ValidateEnabled = true;
			this.edtAmount.ValidateRule.MaxLength = 0;
			this.edtAmount.ValidateRule.MinLength = 0;
			this.edtAmount.ValidateRule.RegexValue = null;
			this.edtAmount.ValidateRule.Required = true;
			// 
			// edtCertPaperNo
			// 
			this.edtCertPaperNo.BackColor = SystemColors.Window;
			this.edtCertPaperNo.EditorValueChanged = false;
			this.edtCertPaperNo.ErrorProvider = null;
			resources.ApplyResources(this.edtCertPaperNo, "edtCertPaperNo");
			this.edtCertPaperNo.Name = "edtCertPaperNo";
			this.edtCertPaperNo.ReadOnly = true;
			this.edtCertPaperNo.ValidateEnabled = false;
			this.edtCertPaperNo.ValidateRule.MaxLength = 0;
			this.edtCertPaperNo.ValidateRule.MinLength = 0;
			this.edtCertPaperNo.ValidateRule.RegexValue = null;
			this.edtCertPaperNo.ValidateRule.Required = false;
			// 
			// cmbPayeeAccountProvince
			// 
			this.cmbPayeeAccountProvince.BackColor = SystemColors.Window;
			this.cmbPayeeAccountProvince.DrawMode = DrawMode.OwnerDrawFixed;
			this.cmbPayeeAccountProvince.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPayeeAccountProvince.EditorValueChanged = false;
			this.cmbPayeeAccountProvince.ErrorProvider = null;
			this.cmbPayeeAccountProvince.FormattingEnabled = true;
			resources.ApplyResources(this.cmbPayeeAccountProvince, "cmbPayeeAccountProvince");
			this.cmbPayeeAccountProvince.MatchStrFlag = false;
			this.cmbPayeeAccountProvince.Name = "cmbPayeeAccountProvince";
			this.cmbPayeeAccountProvince.ValidateEnabled = true;
			this.cmbPayeeAccountProvince.ValidateRule.MaxLength = 0;
			this.cmbPayeeAccountProvince.ValidateRule.MinLength = 0;
			this.cmbPayeeAccountProvince.ValidateRule.RegexValue = null;
			this.cmbPayeeAccountProvince.ValidateRule.Required = true;
			// 
			// cmbPayeeCertPaperType
			// 
			this.cmbPayeeCertPaperType.BackColor = SystemColors.Window;
			this.cmbPayeeCertPaperType.DrawMode = DrawMode.OwnerDrawFixed;
			this.cmbPayeeCertPaperType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPayeeCertPaperType.EditorValueChanged = false;
			this.cmbPayeeCertPaperType.ErrorProvider = null;
			this.cmbPayeeCertPaperType.FormattingEnabled = true;
			resources.ApplyResources(this.cmbPayeeCertPaperType, "cmbPayeeCertPaperType");
			this.cmbPayeeCertPaperType.MatchStrFlag = false;
			this.cmbPayeeCertPaperType.Name = "cmbPayeeCertPaperType";
			this.cmbPayeeCertPaperType.ValidateEnabled = false;
			this.cmbPayeeCertPaperType.ValidateRule.MaxLength = 0;
			this.cmbPayeeCertPaperType.ValidateRule.MinLength = 0;
			this.cmbPayeeCertPaperType.ValidateRule.RegexValue = null;
			this.cmbPayeeCertPaperType.ValidateRule.Required = false;
			// 
			// cmbUsage
			// 
			this.cmbUsage.BackColor = SystemColors.Window;
			this.cmbUsage.DrawMode = DrawMode.OwnerDrawFixed;
			this.cmbUsage.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbUsage.EditorValueChanged = false;
			this.cmbUsage.ErrorProvider = null;
			this.cmbUsage.FormattingEnabled = true;
			resources.ApplyResources(this.cmbUsage, "cmbUsage");
			this.cmbUsage.MatchStrFlag = false;
			this.cmbUsage.Name = "cmbUsage";
			this.cmbUsage.ValidateEnabled = false;
			this.cmbUsage.ValidateRule.MaxLength = 0;
			this.cmbUsage.ValidateRule.MinLength = 0;
			this.cmbUsage.ValidateRule.RegexValue = null;
			this.cmbUsage.ValidateRule.Required = false;
			// 
			// edtProtecolNo
			// 
			this.edtProtecolNo.BackColor = SystemColors.Window;
			this.edtProtecolNo.EditorValueChanged = false;
			this.edtProtecolNo.ErrorProvider = null;
			resources.ApplyResources(this.edtProtecolNo, "edtProtecolNo");
			this.edtProtecolNo.Name = "edtProtecolNo";
			this.edtProtecolNo.ValidateEnabled = true;
			this.edtProtecolNo.ValidateRule.MaxLength = 0;
			this.edtProtecolNo.ValidateRule.MinLength = 0;
			this.edtProtecolNo.ValidateRule.RegexValue = null;
			this.edtProtecolNo.ValidateRule.Required = false;
			// 
			// btnQuery
			// 
			resources.ApplyResources(this.btnQuery, "btnQuery");
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.UseVisualStyleBackColor = true;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// btnQueryBank
			// 
			resources.ApplyResources(this.btnQueryBank, "btnQueryBank");
			this.btnQueryBank.Name = "btnQueryBank";
			this.btnQueryBank.UseVisualStyleBackColor = true;
			this.btnQueryBank.Click += new System.EventHandler(this.btnQueryBank_Click);
			// 
			// pbTip
			// 
			this.pbTip.Cursor = Cursors.Hand;
			this.pbTip.Image = global::QUARANIA.Properties.Resources.tips;
			resources.ApplyResources(this.pbTip, "pbTip");
			this.pbTip.Name = "pbTip";
			this.pbTip.TabStop = false;
			this.pbTip.MouseHover += new System.EventHandler(this.pibTip_MouseHover);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.edtAccount);
			this.panel1.Controls.Add(this.pbTip);
			this.panel1.Controls.Add(this.lbAccount);
			this.panel1.Controls.Add(this.lbName);
			this.panel1.Controls.Add(this.btnQuery);
			this.panel1.Controls.Add(this.lbAmount);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.edtName);
			this.panel1.Controls.Add(this.edtAmount);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// lbAmount
			// 
			resources.ApplyResources(this.lbAmount, "lbAmount");
			this.lbAmount.Name = "lbAmount";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.ForeColor = Color.Red;
			this.label10.Name = "label10";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = Color.Red;
			this.label1.Name = "label1";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.ForeColor = Color.Red;
			this.label11.Name = "label11";
			// 
			// p_Bar
			// 
			this.p_Bar.Controls.Add(this.label4);
			this.p_Bar.Controls.Add(this.tbOpenBankName);
			this.p_Bar.Controls.Add(this.btnQueryBankBar);
			this.p_Bar.Controls.Add(this.lbOpenBankName);
			resources.ApplyResources(this.p_Bar, "p_Bar");
			this.p_Bar.Name = "p_Bar";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = Color.Red;
			this.label4.Name = "label4";
			// 
			// tbOpenBankName
			// 
			this.tbOpenBankName.BackColor = SystemColors.Window;
			this.tbOpenBankName.EditorValueChanged = false;
			this.tbOpenBankName.ErrorProvider = null;
			resources.ApplyResources(this.tbOpenBankName, "tbOpenBankName");
			this.tbOpenBankName.Name = "tbOpenBankName";
			this.tbOpenBankName.ValidateEnabled = true;
			this.tbOpenBankName.ValidateRule.MaxLength = 0;
			this.tbOpenBankName.ValidateRule.MinLength = 0;
			this.tbOpenBankName.ValidateRule.RegexValue = null;
			this.tbOpenBankName.ValidateRule.Required = false;
			// 
			// btnQueryBankBar
			// 
			resources.ApplyResources(this.btnQueryBankBar, "btnQueryBankBar");
			this.btnQueryBankBar.Name = "btnQueryBankBar";
			this.btnQueryBankBar.UseVisualStyleBackColor = true;
			this.btnQueryBankBar.Click += new System.EventHandler(this.btnQueryBank_Click);
			// 
			// lbOpenBankName
			// 
			resources.ApplyResources(this.lbOpenBankName, "lbOpenBankName");
			this.lbOpenBankName.Name = "lbOpenBankName";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.cmbPayeeAccountProvince);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.btnQueryBank);
			this.panel3.Controls.Add(this.lblProtecolNo);
			this.panel3.Controls.Add(this.edtProtecolNo);
			this.panel3.Controls.Add(this.lbProvince);
			this.panel3.Controls.Add(this.lbProtecol);
			this.panel3.Controls.Add(this.lbCertiCardType);
			this.panel3.Controls.Add(this.cmbUsage);
			this.panel3.Controls.Add(this.lbCertiCardNo);
			this.panel3.Controls.Add(this.cmbPayeeCertPaperType);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Controls.Add(this.edtCertPaperNo);
			this.panel3.Controls.Add(this.lblProvince);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = Color.Red;
			this.label3.Name = "label3";
			// 
			// lblProtecolNo
			// 
			resources.ApplyResources(this.lblProtecolNo, "lblProtecolNo");
			this.lblProtecolNo.ForeColor = Color.Red;
			this.lblProtecolNo.Name = "lblProtecolNo";
			// 
			// lbProtecol
			// 
			resources.ApplyResources(this.lbProtecol, "lbProtecol");
			this.lbProtecol.Name = "lbProtecol";
			// 
			// p_Bar_Addition
			// 
			this.p_Bar_Addition.Controls.Add(this.tbAddition);
			this.p_Bar_Addition.Controls.Add(this.lbAddition);
			resources.ApplyResources(this.p_Bar_Addition, "p_Bar_Addition");
			this.p_Bar_Addition.Name = "p_Bar_Addition";
			// 
			// tbAddition
			// 
			this.tbAddition.BackColor = SystemColors.Window;
			this.tbAddition.EditorValueChanged = false;
			this.tbAddition.ErrorProvider = null;
			resources.ApplyResources(this.tbAddition, "tbAddition");
			this.tbAddition.Name = "tbAddition";
			this.tbAddition.ValidateEnabled = true;
			this.tbAddition.ValidateRule.MaxLength = 0;
			this.tbAddition.ValidateRule.MinLength = 0;
			this.tbAddition.ValidateRule.RegexValue = null;
			this.tbAddition.ValidateRule.Required = false;
			// 
			// lbAddition
			// 
			resources.ApplyResources(this.lbAddition, "lbAddition");
			this.lbAddition.Name = "lbAddition";
			// 
			// AgentExpressEditor
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(243, 246, 253);
			this.Controls.Add(this.p_Bar_Addition);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.p_Bar);
			this.Controls.Add(this.panel1);
			this.Name = "AgentExpressEditor";
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTip)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.p_Bar.ResumeLayout(false);
			this.p_Bar.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.p_Bar_Addition.ResumeLayout(false);
			this.p_Bar_Addition.PerformLayout();
			this.ResumeLayout(false);
		}

		private Label lbAmount;
		private Label label8;
		private Label label10;
		private Label label1;
		private Label label11;
		private Label label4;
		private Label lbOpenBankName;
		private Label label3;
		private Label lblProtecolNo;
		private Label lbProtecol;
		private Label lbAddition;
		private Label lblProvince;
		private Label lbAccount;
		private Label lbName;
		private Label lbProvince;
		private Label lbCertiCardType;
		private Label lbCertiCardNo;
		private Label label2;
		private TextBoxCanValidate edtAccount;
		private TextBoxCanValidate edtName;
		private TextBoxCanValidate edtAmount;
		private TextBoxCanValidate edtCertPaperNo;
		private ComboBoxCanValidate cmbPayeeAccountProvince;
		private ComboBoxCanValidate cmbPayeeCertPaperType;
		private ComboBoxCanValidate cmbUsage;
		private TextBoxCanValidate edtProtecolNo;
		private ThemedButton btnQuery;
		private ThemedButton btnQueryBank;
		private PictureBox pbTip;
		private Panel panel1;
		private Panel p_Bar;
		private TextBoxCanValidate tbOpenBankName;
		private Panel panel3;
		private ThemedButton btnQueryBankBar;
		private Panel p_Bar_Addition;
		private TextBoxCanValidate tbAddition;
	}
}
