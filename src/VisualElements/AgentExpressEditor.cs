/*
 * A WinForms user control that edits one agent-express record. It fills its drop-downs from
 * PrequisiteDataProvideNode lists, validates the inputs through DataCheckCenter, and builds an
 * AgentExpress from them. It listens to CommandCenter events and acts only when the event's owner
 * or app type equals its AppType: Reset and View clear or load the fields through SetItem, a
 * bank-type change turns the province drop-down into a free-text bank number box or back, and a
 * language change reapplies resources and rebuilds the lists. Callers set AppType first, which
 * runs Init, then call CheckData and GetItem, and then read AgentExpress and CanAdd. When the bank
 * type is Other, the control's own Tag holds the chosen CNAP.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QUARANIA.Entities;
using QUARANIA.ConvertHelper;
using QUARANIA.EnumTypes;
using System.Globalization;
using System.Threading;
using QUARANIA.Utilities;
using QUARANIA.SysCoach;
using QUARANIA.VisualParts;
using QUARANIA.Controls;
using QUARANIA.Types;

namespace QUARANIA.VisualElements
{
	public partial class AgentExpressEditor : BaseUc
	{
		/// <summary>
		/// The CommandCenter handlers compare incoming events against this value. It stays _Empty
		/// until the AppType setter accepts one of its three allowed values.
		/// </summary>
		private AppliableFunctionType m_AppType = AppliableFunctionType._Empty;
		/// <summary>
		/// Decides whether cmbPayeeAccountProvince is a province list (Raltavio) or an editable
		/// bank-number box (Other). It changes only through the bank-type event.
		/// </summary>
		private AgentTransferBankType m_BankType = AgentTransferBankType.Raltavio;

		/// <summary>
		/// Holds the record built by GetItem or loaded by SetItem. It becomes null after a Reset.
		/// </summary>
		AgentExpress m_AgentExpress;
		/// <summary>
		/// Written only by GetItem, so it reflects the last call of that method.
		/// </summary>
		private bool m_CanAdd;

		/// <summary>
		/// InitializeComponent must run before InitData, because InitData fills the combo boxes it
		/// creates. The CommandCenter subscriptions made here are removed again in Dispose.
		/// </summary>
		public AgentExpressEditor()
		{
			InitializeComponent();
			InitData();
			// InitData selects the first province for Raltavio. The constructor then clears it, so
			// a new editor starts with no province.
			cmbPayeeAccountProvince.SelectedIndex = -1;
			cmbUsage.SelectedIndex = -1;

			Load += new EventHandler(AgentExpressEditor_Load);
			CommandCenter.Instance.OnAgentExpressEventHandler += new EventHandler<AgentExpressEventArgs>(CommandCenter_OnAgentExpressEventHandler);
			CommandCenter.Instance.OnBankTypeChangedEventHandler += new EventHandler<BankTypeChangedEventArgs>(CommandCenter_OnBankTypeChangedEventHandler);
			CommandCenter.Instance.OnLanguageChangedEventHandler += new EventHandler<LanguageChangedEventArgs>(CommandCenter_OnLanguageChangedEventHandler);
			edtAmount.LostFocus += new EventHandler(edtAmount_LostFocus);
			cmbPayeeCertPaperType.SelectedIndexChanged+=new EventHandler(cmbPayeeCertPaperType_SelectedIndexChanged);
		}

		/// <summary>
		/// Each combo's Tag holds a list parallel to its Items, so SelectedIndex can be mapped back
		/// to an enum value. The certificate-type combo starts with a please-select item, so its
		/// index i maps to Tag[i - 1]. The province and usage combos have no such offset.
		/// </summary>
		private void InitData()
		{
			cmbPayeeCertPaperType.Items.Clear();
			cmbPayeeCertPaperType.Items.Add(MultiLanguageConvertHelper.Instance.DesignMain_Please_Selection);
			string itemText;
			foreach (AgentExpressCertifyPaperType item in PrequisiteDataProvideNode.InitialProvide.AgentExpressCertifyPaperTypeList)
			{
				if (AgentExpressCertifyPaperType.Empty == item)
					continue;
				itemText = EnumNameHelper<AgentTransferBankType>.GetEnumDescription(item);
				cmbPayeeCertPaperType.Items.Add(itemText);
			}
			// Filtered the same way as the loop above, so that item positions and list positions
			// stay aligned.
			cmbPayeeCertPaperType.Tag = PrequisiteDataProvideNode.InitialProvide.AgentExpressCertifyPaperTypeList.FindAll(o => o != AgentExpressCertifyPaperType.Empty);

			cmbPayeeAccountProvince.Items.Clear();
			foreach (ChinaProvinceType item in PrequisiteDataProvideNode.InitialProvide.ChinaProvinceTypeList)
			{
				if (ChinaProvinceType.B0 == item)
					continue;
				itemText = EnumNameHelper<ChinaProvinceType>.GetEnumDescription(item);
				cmbPayeeAccountProvince.Items.Add(itemText);
			}
			cmbPayeeAccountProvince.Tag = PrequisiteDataProvideNode.InitialProvide.ChinaProvinceTypeList.FindAll(o => o != ChinaProvinceType.B0);
			// The first province is preselected only for Raltavio and only when the list is not
			// empty. Otherwise the combo has no selection.
			cmbPayeeAccountProvince.SelectedIndex = (m_BankType == AgentTransferBankType.Raltavio && cmbPayeeAccountProvince.Items.Count > 0) ? 0 : -1;

			cmbUsage.Items.Clear();
			// r is built in step with Items, so skipped enum values never shift the index mapping.
			// EV is always at position 0.
			List<AgentExpressFunctionType> r = new List<AgentExpressFunctionType>();
			// Without the t53bar flag each entry shows only its description. With the flag it is
			// prefixed with the enum name and a hyphen, for example "EV-" followed by the
			// description.
			if ((SystemSettings.Instance.CurrentVersion & VersionType.t53bar) != VersionType.t53bar)
				cmbUsage.Items.Add(EnumNameHelper<AgentExpressFunctionType>.GetEnumDescription(AgentExpressFunctionType.EV));
			else
				cmbUsage.Items.Add(AgentExpressFunctionType.EV.ToString() + "-" + EnumNameHelper<AgentExpressFunctionType>.GetEnumDescription(AgentExpressFunctionType.EV));
			r.Add(AgentExpressFunctionType.EV);
			foreach (AgentExpressFunctionType item in PrequisiteDataProvideNode.InitialProvide.AgentExpressFunctionTypeList)
			{
				if (AgentExpressFunctionType.Empty == item || AgentExpressFunctionType.EV == item )
					continue;
				// Without t53bar, values whose numeric value is above 48 are left out of both
				// Items and r.
				if ((SystemSettings.Instance.CurrentVersion & VersionType.t53bar) != VersionType.t53bar && (int)item > 48)
					continue;
				itemText = EnumNameHelper<AgentExpressFunctionType>.GetEnumDescription(item);
				if ((SystemSettings.Instance.CurrentVersion & VersionType.t53bar) == VersionType.t53bar)
					itemText = String.Format("{0}-{1}", item.ToString(), itemText);
				cmbUsage.Items.Add(itemText);
				r.Add(item);
			}
			cmbUsage.Tag = r;
		}

		/// <summary>
		/// Index 0 is the please-select item and -1 means nothing is chosen. So the number field
		/// becomes editable only once a real certificate type is picked.
		/// </summary>
		private void cmbPayeeCertPaperType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbPayeeCertPaperType.SelectedIndex > 0)
				edtCertPaperNo.ReadOnly = false;
			else
				edtCertPaperNo.ReadOnly = true;
		}

		private void edtAmount_LostFocus(object sender, EventArgs e)
		{
			FormatCash();
		}

		/// <summary>
		/// Skipped when the field is empty. Otherwise the trimmed text is reformatted by
		/// DataConvertHelper. It runs when edtAmount loses focus and at the end of SetItem.
		/// </summary>
		void FormatCash()
		{
			if (!string.IsNullOrEmpty(edtAmount.Text))
			{
				edtAmount.Text = DataConvertHelper.Instance.FormatCash(edtAmount.Text.Trim(), false);
			}
		}

		void CommandCenter_OnLanguageChangedEventHandler(object sender, LanguageChangedEventArgs e)
		{
			// Events may arrive on another thread. The call is marshalled to the UI thread and
			// then returns, so the body runs only once, on the UI thread.
			if (InvokeRequired)
			{
				Invoke(new EventHandler<LanguageChangedEventArgs>(CommandCenter_OnLanguageChangedEventHandler), new object[] { sender, e });
				return;
			}
			// The UI culture is set before ApplyResource, so the resources load in the new
			// language.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(GetLanguageString(e.Language));
			ApplyResource();
		}

		void CommandCenter_OnBankTypeChangedEventHandler(object sender, BankTypeChangedEventArgs e)
		{
			if (InvokeRequired)
			{
				Invoke(new EventHandler<BankTypeChangedEventArgs>(CommandCenter_OnBankTypeChangedEventHandler), new object[] { sender, e });
				return;
			}

			// Bank-type events for other app types are ignored.
			if (m_AppType != e.AppType)
				return;
			if (e.Command == OperatorCommandType.BankTypeChanged)
			{
				m_BankType = e.BankType;
				// ChangeUIShow also clears the account, name and bank-name fields.
				ChangeUIShow();
			}
		}

		void CommandCenter_OnAgentExpressEventHandler(object sender, AgentExpressEventArgs e)
		{
			if (InvokeRequired)
			{
				Invoke(new EventHandler<AgentExpressEventArgs>(CommandCenter_OnAgentExpressEventHandler), new object[] { sender, e });
				return;
			}
			if (m_AppType != e.OwnerType)
				return;
			// Reset clears the form and View loads the given record. Any other command is ignored.
			if (OperatorCommandType.Reset == e.Command)
			{
				SetItem(null);
			}
			else if (OperatorCommandType.View == e.Command)
			{
				SetItem(e.AgentExpress);
			}
		}

		void AgentExpressEditor_Load(object sender, EventArgs e)
		{
			// Opens with no certificate type selected. edtCertPaperNo therefore stays read-only,
			// as set in the designer.
			cmbPayeeCertPaperType.SelectedIndex = -1;
		}

		[Browsable(true)]
		public AppliableFunctionType AppType
		{
			get { return m_AppType; }
			// Values other than AgentExpressIn, AgentExpressOut and AgentExpressOut4Bar are
			// ignored; the old value is kept and Init does not run. Each accepted assignment
			// reruns Init.
			set { if (AppliableFunctionType.AgentExpressIn == value || AppliableFunctionType.AgentExpressOut == value || AppliableFunctionType.AgentExpressOut4Bar == value ) { m_AppType = value; Init(); } }
		}

		private void Init()
		{
			// Both out variants use payee texts and AgentExpressIn uses payer texts. Each label
			// gets a full-width colon under CHS and an ASCII colon otherwise.
			bool isOut = m_AppType == AppliableFunctionType.AgentExpressOut || m_AppType == AppliableFunctionType.AgentExpressOut4Bar;
			lbProtecol.Visible = edtProtecolNo.Visible = !isOut;
			lbAccount.Text = string.Format("{0}{1}", isOut ? MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccount : MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerAccount, (SystemSettings.Instance.CurrentLanguage == UILang.CHS ? "：" : ":"));
			lbProvince.Text = string.Format("{0}{1}", isOut ? MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccountProvince : MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerAccountProvince, (SystemSettings.Instance.CurrentLanguage == UILang.CHS ? "：" : ":"));
			lbCertiCardType.Text = string.Format("{0}{1}", isOut ? MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyCardType : MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerCertifyCardType, (SystemSettings.Instance.CurrentLanguage == UILang.CHS ? "：" : ":"));
			lbCertiCardNo.Text = string.Format("{0}{1}", isOut ? MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyNo : MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerCertifyNo, (SystemSettings.Instance.CurrentLanguage == UILang.CHS ? "：" : ":"));
			lbName.Text = string.Format("{0}{1}", isOut ? MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeName : MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerName, (SystemSettings.Instance.CurrentLanguage == UILang.CHS ? "：" : ":"));

			// The payee query button is hidden only for AgentExpressIn. The tip icon appears only
			// for AgentExpressOut, and the addition panel only for AgentExpressOut4Bar.
			btnQuery.Visible = m_AppType != AppliableFunctionType.AgentExpressIn;
			pbTip.Visible = m_AppType == AppliableFunctionType.AgentExpressOut;
			p_Bar_Addition.Visible = m_AppType == AppliableFunctionType.AgentExpressOut4Bar;

			if (m_AppType == AppliableFunctionType.AgentExpressOut)
			{
				// Removing the handler before adding it keeps a single subscription when Init runs
				// again, through a new AppType or through ApplyResource. Removing a delegate that
				// was never added leaves the event unchanged.
				CommandCenter.Instance.OnAgentExpressPurposeEventHandler -= new EventHandler<AgentExpressPurposeEventArgs>(CommandCenter_OnAgentExpressPurposeEventHandler);
				CommandCenter.Instance.OnAgentExpressPurposeEventHandler += new EventHandler<AgentExpressPurposeEventArgs>(CommandCenter_OnAgentExpressPurposeEventHandler);
			}
			if (m_AppType == AppliableFunctionType.AgentExpressOut4Bar)
			{
				// For AgentExpressOut4Bar this fixed text replaces the localized province label
				// set above, whatever the language.
				lbProvince.Text = string.Format("收款行省行标识：");
			}
		}

		/// <summary>
		/// Rebuilds the usage list when the purpose changes. Purpose EV narrows the list to EV and
		/// E8; any other purpose offers every type except Empty and EV. Tag is replaced in the same
		/// pass so indexes still map correctly. Clearing Items also drops the current selection.
		/// </summary>
		void CommandCenter_OnAgentExpressPurposeEventHandler(object sender, AgentExpressPurposeEventArgs e)
		{
			if (InvokeRequired)
			{
				Invoke(new EventHandler<AgentExpressPurposeEventArgs>(CommandCenter_OnAgentExpressPurposeEventHandler), new object[] { sender, e });
				return;
			}
			if (e.Owner != m_AppType || e.Command != OperatorCommandType.UseTypeChanged)
				return;
			cmbUsage.Items.Clear();
			if (e.Purpose == AgentExpressFunctionType.EV)
			{
				if ((SystemSettings.Instance.CurrentVersion & VersionType.t53bar) != VersionType.t53bar)
				{
					cmbUsage.Items.Add(EnumNameHelper<AgentExpressFunctionType>.GetEnumDescription(AgentExpressFunctionType.EV));
					cmbUsage.Items.Add(EnumNameHelper<AgentExpressFunctionType>.GetEnumDescription(AgentExpressFunctionType.E8));
				}
				else
				{
					cmbUsage.Items.Add(AgentExpressFunctionType.EV.ToString() + "-" + EnumNameHelper<AgentExpressFunctionType>.GetEnumDescription(AgentExpressFunctionType.EV));
					cmbUsage.Items.Add(AgentExpressFunctionType.E8.ToString() + "-" + EnumNameHelper<AgentExpressFunctionType>.GetEnumDescription(AgentExpressFunctionType.E8));
				}
				cmbUsage.Tag = new List<AgentExpressFunctionType>() { AgentExpressFunctionType.EV, AgentExpressFunctionType.E8 };
			}
			else
			{
				// This branch adds plain descriptions and applies no numeric cutoff, unlike
				// InitData.
				foreach (AgentExpressFunctionType item in PrequisiteDataProvideNode.InitialProvide.AgentExpressFunctionTypeList)
				{
					if (AgentExpressFunctionType.Empty == item || AgentExpressFunctionType.EV == item )
						continue;
					cmbUsage.Items.Add(EnumNameHelper<AgentExpressFunctionType>.GetEnumDescription(item));
				}

				cmbUsage.Tag = PrequisiteDataProvideNode.InitialProvide.AgentExpressFunctionTypeList.FindAll(o => o != AgentExpressFunctionType.Empty && o != AgentExpressFunctionType.EV);
			}
		}
		[Browsable(false)]
		public AgentExpress AgentExpress
		{
			get { return m_AgentExpress; }
		}

		public bool CanAdd
		{
			get { return m_CanAdd; }
		}

		/// <summary>
		/// Runs the checks in a fixed order and returns false at the first failure, with the
		/// message left on errorProvider1. Most checks use the label text minus its last character
		/// as the field name; for example "Name:" becomes "Name".
		/// </summary>
		public bool CheckData()
		{
			ResultData result;
			var payeeaccount = edtAccount.Text.Trim();
			// FilterStrings are stripped before checking, the same way GetItem stores the account.
			SystemSettings.Instance.FilterStrings.ForEach(o => payeeaccount = payeeaccount.Replace(o, string.Empty));

			if (m_BankType == AgentTransferBankType.Raltavio)
			{
				// The number passed differs by bank type: 22 for Raltavio, and for Other 32 with
				// t53bar or 25 without it.
				result = DataCheckCenter.Instance.CheckPayeeOrElecTicketPersonAccount(edtAccount, payeeaccount, lbAccount.Text.Trim().Substring(0, lbAccount.Text.Length - 1), 22, errorProvider1);
				if (!result.Result) return result.Result;

			}
			else if (m_BankType == AgentTransferBankType.Other)
			{
				result = DataCheckCenter.Instance.CheckPayeeAccount(edtAccount, payeeaccount, lbAccount.Text.Trim().Substring(0, lbAccount.Text.Length - 1), (SystemSettings.Instance.CurrentVersion & VersionType.t53bar)==VersionType.t53bar?32:25, false, errorProvider1);
				if (!result.Result) return result.Result;
			}

			result = DataCheckCenter.Instance.CheckPayeeOrElecTicketPersonName(edtName, edtName.Text.Trim(), lbName.Text.Trim().Substring(0, lbName.Text.Length - 1), 58, errorProvider1);
			if (!result.Result) return result.Result;

			result = DataCheckCenter.Instance.CheckCash(edtAmount, edtAmount.Text.Trim(), lbAmount.Text.Substring(0, lbAmount.Text.Length - 1), 16, false, errorProvider1);
			if (!result.Result) return result.Result;

			if (m_BankType == AgentTransferBankType.Raltavio)
			{
				// Raltavio requires a province. The message joins the please-select prompt with
				// the label name.
				if (cmbPayeeAccountProvince.SelectedIndex < 0)
				{
					errorProvider1.SetError(cmbPayeeAccountProvince, string.Format("{0}{1}", MultiLanguageConvertHelper.Instance.DesignMain_Please_Selection, lbProvince.Text.Substring(0, lbProvince.Text.Length - 1)));
					return false;
				}
			}
			else if (m_BankType == AgentTransferBankType.Other)
			{
				// For AgentExpressOut4Bar the bank name is required and checked, and the bank
				// number is checked only when one is present. Other app types always check the
				// bank number.
				if (m_AppType == AppliableFunctionType.AgentExpressOut4Bar)
				{
					if (!string.IsNullOrEmpty(tbOpenBankName.Text.Trim()))
					{
						result = DataCheckCenter.Instance.CheckClearBankName(tbOpenBankName, tbOpenBankName.Text.Trim(), lbOpenBankName.Text.Substring(0, lbOpenBankName.Text.Length - 1), 80, errorProvider1);
						if (!result.Result) return result.Result;
					}
					else
					{
						errorProvider1.SetError(tbOpenBankName, string.Format("{0} {1}", MultiLanguageConvertHelper.Instance.Information_Please_Input, lbOpenBankName.Text.Substring(0, lbOpenBankName.Text.Length - 1)));
						return false;
					}

					if (!string.IsNullOrEmpty(cmbPayeeAccountProvince.Text))
					{
						result = DataCheckCenter.Instance.CheckCNAPSNo(cmbPayeeAccountProvince, cmbPayeeAccountProvince.Text.Trim(), "开户行号", errorProvider1);
						if (!result.Result) return result.Result;
					}

				}
				else
				{
					result = DataCheckCenter.Instance.CheckCNAPSNo(cmbPayeeAccountProvince, cmbPayeeAccountProvince.Text.Trim(), "开户行号", errorProvider1);
					if (!result.Result) return result.Result;
				}
			}
			// Index 1 uses the overload with an extra true argument, and any higher index uses the
			// other overload. Index 0 or -1 skips the certificate-number check.
			if (cmbPayeeCertPaperType.SelectedIndex == 1)
			{
				result = DataCheckCenter.Instance.CheckCertifyCardNo(edtCertPaperNo, edtCertPaperNo.Text.Trim(), cmbPayeeCertPaperType.Text.Trim(), true, errorProvider1);
				if (!result.Result) return result.Result;
			}
			else if (cmbPayeeCertPaperType.SelectedIndex > 1)
			{
				result = DataCheckCenter.Instance.CheckCertifyCardNo(edtCertPaperNo, edtCertPaperNo.Text, cmbPayeeCertPaperType.Text.Trim(), errorProvider1);
				if (!result.Result) return result.Result;
			}
			if (edtProtecolNo.Visible)
			{
				// A protocol number is required for Other. For Raltavio it is checked only when
				// something was entered.
				if (m_BankType == AgentTransferBankType.Other ||
						((m_BankType == AgentTransferBankType.Raltavio) && !string.IsNullOrEmpty(edtProtecolNo.Text)))
				{
					result = DataCheckCenter.Instance.CheckProtecolNo(edtProtecolNo, edtProtecolNo.Text.Trim(), lbProtecol.Text.Trim().Substring(0, lbProtecol.Text.Length - 1), 60, errorProvider1);
					if (!result.Result) return result.Result;
				}
			}
			// The addition text is optional and is checked only when it is not empty.
			if (m_AppType == AppliableFunctionType.AgentExpressOut4Bar)
			{
				if (!string.IsNullOrEmpty(tbAddition.Text.Trim()))
				{
					result = DataCheckCenter.Instance.CheckLength(tbAddition, tbAddition.Text.Trim(), lbAddition.Text.Substring(0, lbAddition.Text.Length - 1), 80, errorProvider1);
					if (!result.Result) return result.Result;
				}
			}

			return true;
		}

		/// <summary>
		/// Builds a fresh AgentExpress on each call, replacing the previous one. It does no
		/// validation, so CheckData should pass first. Commas are removed from the amount, so
		/// "1,234.50" is stored as "1234.50".
		/// </summary>
		public void GetItem()
		{
			m_AgentExpress = new AgentExpress();
			m_AgentExpress.AccountNo = edtAccount.Text.Trim();
			SystemSettings.Instance.FilterStrings.ForEach(o => m_AgentExpress.AccountNo = m_AgentExpress.AccountNo.Replace(o, string.Empty));
			m_AgentExpress.AccountName = edtName.Text.Trim();
			m_AgentExpress.Amount = edtAmount.Text.Trim().Replace(",", "");
			// If no province is selected (index -1) or Tag is not a CNAP, the exception is
			// swallowed. Province or BankName then keeps its default.
			try
			{
				if (m_BankType == AgentTransferBankType.Raltavio)
					m_AgentExpress.Province = (cmbPayeeAccountProvince.Tag as List<ChinaProvinceType>)[cmbPayeeAccountProvince.SelectedIndex];
				else if (m_BankType == AgentTransferBankType.Other)
				{
					m_AgentExpress.BankNo = cmbPayeeAccountProvince.Text.Trim();
					if (null != this.Tag)
						m_AgentExpress.BankName = (Tag as CNAP).Name;
				}
			}
			catch { }
			// The minus one skips the please-select item; SelectedIndex 2 reads Tag[1]. With no
			// real selection the type keeps its default.
			if (cmbPayeeCertPaperType.SelectedIndex > 0)
				m_AgentExpress.CertifyPaperType = (cmbPayeeCertPaperType.Tag as List<AgentExpressCertifyPaperType>)[cmbPayeeCertPaperType.SelectedIndex - 1];
			m_AgentExpress.CertifyPaperNo = edtCertPaperNo.Text.Trim();
			m_AgentExpress.ProtecolNo = edtProtecolNo.Text.Trim();
			// No usage selection maps to Empty.
			m_AgentExpress.UsageType = cmbUsage.SelectedIndex == -1 ? AgentExpressFunctionType.Empty : (cmbUsage.Tag as List<AgentExpressFunctionType>)[cmbUsage.SelectedIndex];
			if (m_AppType == AppliableFunctionType.AgentExpressOut4Bar)
			{
				// For AgentExpressOut4Bar the bank name comes from the text box and overwrites any
				// name taken from Tag.
				m_AgentExpress.BankName = tbOpenBankName.Text.Trim();
				m_AgentExpress.Bar_Addition = tbAddition.Text.Trim();
			}
			// CanAdd is true only for the out variants, and only when CommonInformations has no
			// payee with the same account, name and bank name.
			m_CanAdd = m_AppType != AppliableFunctionType.AgentExpressIn && !CommonInformations.Instance.IsExistPayeeInfo(new PayeeInfo() { Account = m_AgentExpress.AccountNo, Name = m_AgentExpress.AccountName, OpenBankName = m_AgentExpress.BankName });
		}

		/// <summary>
		/// Null clears every field, the selections, Tag and the error marks. Otherwise the fields
		/// are filled from the record. Both paths store the argument as the current record and
		/// reformat the amount.
		/// </summary>
		private void SetItem(AgentExpress ae)
		{
			if (null == ae)
			{
				edtAccount.Text = edtName.Text = edtAmount.Text = edtCertPaperNo.Text = tbOpenBankName.Text = edtProtecolNo.Text = tbAddition.Text = string.Empty;
				if (m_BankType == AgentTransferBankType.Raltavio)
					cmbPayeeAccountProvince.SelectedIndex = -1;
				else if (m_BankType == AgentTransferBankType.Other)
					cmbPayeeAccountProvince.Text = string.Empty;
				cmbPayeeCertPaperType.SelectedIndex = -1;
				cmbUsage.SelectedIndex = -1;
				Tag = null;
				errorProvider1.Clear();
			}
			else
			{
				edtAccount.Text = ae.AccountNo;
				edtName.Text = ae.AccountName;
				edtAmount.Text = ae.Amount.ToString();
				try
				{
					if (m_BankType == AgentTransferBankType.Raltavio)
					{
						// B0 is not in the province list, so it maps to no selection. Other
						// provinces are selected by their description text.
						if (ae.Province == ChinaProvinceType.B0)
							cmbPayeeAccountProvince.SelectedIndex = -1;
						else
							cmbPayeeAccountProvince.SelectedItem = EnumNameHelper<ChinaProvinceType>.GetEnumDescription(ae.Province);
					}
					else if (m_BankType == AgentTransferBankType.Other)
					{
						cmbPayeeAccountProvince.Text = ae.BankNo;
						// Tag is rebuilt from the record, so a later GetItem can read BankName
						// back from it.
						Tag = new CNAP() { Name = ae.BankName, Code = ae.BankNo };
					}
					// Assigning SelectedItem as text works because the items are enum
					// descriptions. Empty maps to no selection.
					if (ae.CertifyPaperType != AgentExpressCertifyPaperType.Empty)
						cmbPayeeCertPaperType.SelectedItem = EnumNameHelper<AgentExpressCertifyPaperType>.GetEnumDescription(ae.CertifyPaperType);
					else
						cmbPayeeCertPaperType.SelectedIndex = -1;
				}
				catch { }
				edtCertPaperNo.Text = ae.CertifyPaperNo;
				edtProtecolNo.Text = ae.ProtecolNo;
				// FindIndex returns -1 when the record's usage type is not in the current list,
				// which clears the selection.
				cmbUsage.SelectedIndex = (cmbUsage.Tag as List<AgentExpressFunctionType>).FindIndex(o => o == ae.UsageType);
				if (m_AppType == AppliableFunctionType.AgentExpressOut4Bar)
				{
					tbOpenBankName.Text = ae.BankName;
					tbAddition.Text = ae.Bar_Addition;
				}
			}
			m_AgentExpress = ae;
			FormatCash();
		}

		/// <summary>
		/// Reconfigures the province row for the current bank type: a drop-down list with the first
		/// province selected for Raltavio, and an editable Simple box for the bank number for
		/// Other. It then clears inputs through ResetUI and right-aligns the labels.
		/// </summary>
		private void ChangeUIShow()
		{
			tbOpenBankName.Text = string.Empty;
			lbProvince.AutoSize = true;
			lblProvince.Visible = true;
			if (m_BankType == AgentTransferBankType.Raltavio)
			{

				lbProvince.Text = string.Format("{0}{1}", m_AppType == AppliableFunctionType.AgentExpressOut || m_AppType == AppliableFunctionType.AgentExpressOut4Bar ? MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccountProvince : MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerAccountProvince, (SystemSettings.Instance.CurrentLanguage == UILang.CHS ? "：" : ":"));
				cmbPayeeAccountProvince.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbPayeeAccountProvince.Enabled = true;
				cmbPayeeAccountProvince.SelectedIndex = 0;
				lblProtecolNo.Visible = false;
			}
			else if (m_BankType == AgentTransferBankType.Other)
			{
				lbProvince.Text = string.Format("{0}{1}", m_AppType == AppliableFunctionType.AgentExpressOut ? MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeOpenBankNo : MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerOpenBankNo, (SystemSettings.Instance.CurrentLanguage == UILang.CHS ? "：" : ":"));
				cmbPayeeAccountProvince.DropDownStyle = ComboBoxStyle.Simple;
				cmbPayeeAccountProvince.Text = string.Empty;
				lblProtecolNo.Visible = m_AppType == AppliableFunctionType.AgentExpressIn;
				lbProvince.Location = new Point(20, lblProvince.Location.Y);
				// AgentExpressOut4Bar replaces the label with fixed text and hides the red marker
				// next to it.
				if (m_AppType == AppliableFunctionType.AgentExpressOut4Bar)
					lbProvince.Text = string.Format("收款行人行行号：");
				lblProvince.Visible = !(m_AppType == AppliableFunctionType.AgentExpressOut4Bar);
			}
			ResetUI();
			btnQueryBank.Visible = m_BankType == AgentTransferBankType.Other;
			// Each label is right-aligned to lbAmount's right edge. With lbAmount at X 20 and
			// width 100, the edge is 120, so an 80-wide label moves to X 40.
			lbProvince.Location = new Point() { X = lbAmount.Location.X + lbAmount.Width - lbProvince.Width, Y = lblProvince.Location.Y };
			lbAccount.Location = new Point() { X = lbAmount.Location.X + lbAmount.Width - lbAccount.Width, Y = lbAccount.Location.Y };
			lbCertiCardType.Location = new Point() { X = lbAmount.Location.X + lbAmount.Width - lbCertiCardType.Width, Y = lbCertiCardType.Location.Y };
			lbCertiCardNo.Location = new Point() { X = lbAmount.Location.X + lbAmount.Width - lbCertiCardNo.Width, Y = lbCertiCardNo.Location.Y };
			lbProtecol.Location = new Point() { X = lbAmount.Location.X + lbAmount.Width - lbProtecol.Width, Y = lbProtecol.Location.Y };
			// A label wider than that edge gets a negative X. It is then fixed at 120 by 26
			// without AutoSize and realigned, landing at X 0 when the edge is 120.
			if (lbProvince.Location.X < 0)
			{
				lbProvince.AutoSize = false;
				lbProvince.Width = 120;
				lbProvince.Height = 26;
				lbProvince.Location = new Point() { X = lbAmount.Location.X + lbAmount.Width - lbProvince.Width, Y = lblProvince.Location.Y };
			}
			// The bank-name bar is shown only for AgentExpressOut4Bar with Other. In that case the
			// bank number is filled through the bar, so the combo is disabled.
			p_Bar.Visible = m_AppType == AppliableFunctionType.AgentExpressOut4Bar && m_BankType == AgentTransferBankType.Other;
			cmbPayeeAccountProvince.Enabled = !p_Bar.Visible;
			// This is the final visibility rule and replaces the value set earlier in this method.
			btnQueryBank.Visible = m_AppType != AppliableFunctionType.AgentExpressOut4Bar && m_BankType == AgentTransferBankType.Other;
		}

		private void ResetUI()
		{
			// Clears the account and name. Raltavio reselects the first province, while Other
			// empties the bank number.
			edtAccount.Text = edtName.Text = string.Empty;
			if (m_BankType == AgentTransferBankType.Raltavio)
				cmbPayeeAccountProvince.SelectedIndex = 0;
			else if (m_BankType == AgentTransferBankType.Other)
				cmbPayeeAccountProvince.Text = string.Empty;
		}

		private void btnQuery_Click(object sender, EventArgs e)
		{
			// The dialog's account type follows the bank type. On OK the account and name are
			// copied in; for Other, the bank number, the bank name and a CNAP in Tag are filled as
			// well. The dialog is closed whatever the result.
			wndPayeeQuery f = new wndPayeeQuery(m_BankType == AgentTransferBankType.Raltavio ? AccountBankType.RaltavioAccount : AccountBankType.OtherBankAccount);
			if (f.ShowDialog() == DialogResult.OK)
			{
				PayeeInfo payee = f.Payee;
				edtAccount.Text = payee.Account;
				edtName.Text = payee.Name;
				if (m_BankType == AgentTransferBankType.Other)
				{
					cmbPayeeAccountProvince.Text = payee.CNAPSNo;
					tbOpenBankName.Text = payee.OpenBankName;
					Tag = new CNAP() { Name = payee.OpenBankName, Code = payee.CNAPSNo };
				}
			}
			if (f != null)
				f.Close();
		}

		/// <summary>
		/// 跳转到入账账户操作界面
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void llMsg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			CommandCenter.Instance.ResolveShowPanel(OperatorCommandType.View, AppliableFunctionType._Empty, FunctionInSettingType.PayeeMg);
		}

		/// <summary>
		/// Shared by btnQueryBank and btnQueryBankBar. On OK the code goes into the combo and the
		/// whole result into Tag, which GetItem reads for BankName. For AgentExpressOut4Bar the
		/// name is also copied into tbOpenBankName.
		/// </summary>
		private void btnQueryBank_Click(object sender, EventArgs e)
		{
			wndOpenBankQuery f = new wndOpenBankQuery();
			f.IsOpenBank = true;
			f.AppType = m_AppType;
			if (f.ShowDialog() == DialogResult.OK)
			{
				cmbPayeeAccountProvince.Text = f.QueryDialogResult.Code;
				Tag = f.QueryDialogResult;
				if (m_AppType == AppliableFunctionType.AgentExpressOut4Bar)
					tbOpenBankName.Text = f.QueryDialogResult.Name;
			}
			if (f != null)
				f.Close();
		}

		private void ApplyResource()
		{
			ApplyResource(typeof(AgentExpressEditor), this);
			// 枚举下拉部分的改变。
			Init();
			// Init runs after the resources so the localized labels override the designer texts.
			// ChangeUIShow clears the account, name and bank inputs, and InitData then rebuilds
			// the lists in the new language and resets their selections.
			ChangeUIShow();
			InitData();
		}

		private void pibTip_MouseHover(object sender, EventArgs e)
		{
			// The tip appears only for AgentExpressOut, the one case where pbTip is visible.
			if (m_AppType == AppliableFunctionType.AgentExpressOut)
				toolTip1.Show(MultiLanguageConvertHelper.Instance.Tips_Pyaee_6Numbers, this.pbTip);
		}
	}
}
