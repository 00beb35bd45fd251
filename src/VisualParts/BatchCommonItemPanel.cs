/*
 * Lets the user pick one of two transfer business types and tick which common fields apply to it,
 * keeping one flag set per type in a dictionary keyed by function type. Selecting a type first
 * saves the ticked boxes under the previously shown type, then loads the new type's flags into the
 * boxes. When the command center requests common fields, the boxes on screen are saved the same
 * way and the whole dictionary is passed back for resolution. A language change rebuilds the combo
 * items and clears the selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QUARANIA.ConvertHelper;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using QUARANIA.Utilities;
using System.Threading;
using System.Globalization;

namespace QUARANIA.VisualParts
{
    public partial class BatchCommonItemPanel : BaseUc
    {
        /// <summary>
        /// Combo index of the type whose flags the check boxes currently show, and so the key used
        /// when the boxes are saved back; -1 until a type is first selected.
        /// </summary>
        private int original_index = -1;

        /// <summary>
        /// Flags chosen per function type; Init replaces it with the list held by system settings.
        /// </summary>
        Dictionary<AppliableFunctionType, CommonFieldType> dic = new Dictionary<AppliableFunctionType, CommonFieldType>();

        public BatchCommonItemPanel()
        {
            InitializeComponent();
            Init();
            // Both handlers marshal onto the UI thread before touching any control.
            CommandCenter.Instance.OnCommonDataEventHandler += new EventHandler<CommonDataEventArgs>(CommandCenter_OnCommonDataEventHandler);
            CommandCenter.Instance.OnLanguageChangedEventHandler += new EventHandler<LanguageChangedEventArgs>(CommandCenter_OnLanguageChangedEventHandler);
        }
        private void CommandCenter_OnLanguageChangedEventHandler(object sender, LanguageChangedEventArgs e)
        {
            // Events may arrive on a worker thread; Invoke re-enters this handler on the control's
            // thread, where the else branch runs.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler<LanguageChangedEventArgs>(CommandCenter_OnLanguageChangedEventHandler), new object[] { sender, e });
            }
            else
            {
                // The UI culture is set before resources are reapplied, so the texts of the chosen
                // language are loaded.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(GetLanguageString(e.Language));
                ApplyResource();
                Init();
            }
        }

        private void CommandCenter_OnCommonDataEventHandler(object sender, CommonDataEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler<CommonDataEventArgs>(CommandCenter_OnCommonDataEventHandler), new object[] { sender, e });
            }
            else
            {
                if (OperatorCommandType.CommonFieldRequest == e.Command)
                {
                    // With no type selected there is no key to save under, so the request is
                    // refused with a warning and nothing is sent.
                    if (cbAppType.SelectedIndex < 0)
                    {
                        global::QUARANIA.VisualParts.MessageBoxExHelper.Instance.Show(MultiLanguageConvertHelper.Instance.Settings_CommonData_Select_BusinessType, CommonInformations.Instance.GetFormMainTextByVersion(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Saves the boxes on screen first, so ticks not yet stored for the shown type
                    // are included in what is resolved.
                    GetCurrentCommonFieldsList(original_index);
                    CommandCenter.Instance.ResolveCommonData(OperatorCommandType.CommonFieldResolve, dic);
                    global::QUARANIA.VisualParts.MessageBoxExHelper.Instance.Show(MultiLanguageConvertHelper.Instance.DesignMain_Submit_Succeed, CommonInformations.Instance.GetFormMainTextByVersion(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void Init()
        {
            cbAppType.Items.Clear();
            cbAppType.Items.Add(EnumNameHelper<AgentTransferBankType>.GetEnumDescription(AppliableFunctionType.TransferWithCorp));
            cbAppType.Items.Add(EnumNameHelper<AgentTransferBankType>.GetEnumDescription(AppliableFunctionType.TransferWithIndiv));
            chbPayer.Tag = CommonFieldType.PayerInfo;
            chbDate.Tag = CommonFieldType.PaidDate;
            chbOrder.Tag = CommonFieldType.OperatorOrder;
            chbOrder.Tag = CommonFieldType.PayFeeNo;
            dic = SystemSettings.Instance.CommonFieldList;
            // Clearing the selection leaves the boxes unbound until a type is picked; the change
            // handler returns early at -1.
            cbAppType.SelectedIndex = -1;
        }

        private void cbAppType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbAppType.SelectedIndex < 0) return;
            // Index i maps to enum value 2^i, so index 1 gives Math.Pow(2, 1) = 2.0, cast to 2.
            AppliableFunctionType appiIndex = (AppliableFunctionType)(int)Math.Pow(2, cbAppType.SelectedIndex);
            if (AppliableFunctionType.TransferWithIndiv == appiIndex || AppliableFunctionType.TransferWithCorp == appiIndex)
            {
                chbPayFeeNo.Visible = chbDate.Visible = chbOrder.Visible = chbPayer.Visible = true;
                // Stores the ticks of the previously shown type before original_index moves, so
                // switching types keeps those edits.
                if (original_index != cbAppType.SelectedIndex)
                {
                    GetCurrentCommonFieldsList(original_index);
                }
                // original_index must be updated before SetItem, which reads it to choose the
                // entry to load.
                original_index = cbAppType.SelectedIndex;
                SetItem();
            }
            else
            {
                chbPayFeeNo.Visible = chbDate.Visible = chbOrder.Visible = chbPayer.Visible = false;
            }
        }

        private void SetItem()
        {
            AppliableFunctionType appiIndex = (AppliableFunctionType)(int)Math.Pow(2, original_index);
            // A missing entry and an Empty entry both clear every box.
            if (!dic.ContainsKey(appiIndex) || dic[appiIndex] == CommonFieldType.Empty)
            {
                chbPayer.Checked = chbDate.Checked = chbOrder.Checked = chbPayFeeNo.Checked = false;
            }
            else
            {
                // Each box is ticked when its bit is set; PayerInfo|PaidDate ticks only the payer
                // and date boxes.
                chbPayer.Checked = (dic[appiIndex] & CommonFieldType.PayerInfo) == CommonFieldType.PayerInfo;
                chbDate.Checked = (dic[appiIndex] & CommonFieldType.PaidDate) == CommonFieldType.PaidDate;
                chbOrder.Checked = (dic[appiIndex] & CommonFieldType.OperatorOrder) == CommonFieldType.OperatorOrder;
                chbPayFeeNo.Checked = (dic[appiIndex] & CommonFieldType.PayFeeNo) == CommonFieldType.PayFeeNo;
            }
        }
        private CommonFieldType GetCommonFields()
        {
            CommonFieldType fields = CommonFieldType.Empty;
            // Starts from Empty and ORs in the bit of each ticked box; with nothing ticked the
            // result stays Empty.
            fields = chbPayer.Checked ? fields | CommonFieldType.PayerInfo : fields;
            fields = chbDate.Checked ? fields | CommonFieldType.PaidDate : fields;
            fields = chbOrder.Checked ? fields | CommonFieldType.OperatorOrder : fields;
            fields = chbPayFeeNo.Checked ? fields | CommonFieldType.PayFeeNo : fields;
            return fields;
        }

        private void GetCurrentCommonFieldsList(int o_index)
        {
            // Same 2^index key as elsewhere; the entry is created when absent, then overwritten
            // with the current ticks.
            AppliableFunctionType appiIndex = (AppliableFunctionType)(int)Math.Pow(2, o_index);
            if (!dic.ContainsKey(appiIndex))
            {
                dic.Add(appiIndex, CommonFieldType.Empty);
            }
            dic[appiIndex] = GetCommonFields();
        }

        private void ApplyResource()
        {
            // Reapplies localized resources to this control, then rebuilds the combo items.
            ApplyResource(typeof(BatchCommonItemPanel), this);
            Init();
        }
    }

}
