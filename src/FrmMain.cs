/*
 * Runs the main window: a list of visible business functions followed by every setting entry, and
 * a panel showing the area for the chosen entry. Selection goes through CommandCenter: a list
 * click only issues a show-panel command, and the show-panel handler swaps the area and reselects
 * the item with m_IsSelecting raised so no second command is sent. Function areas are created
 * once, cached in m_FunctionAreas and kept across switches and language changes; setting areas are
 * rebuilt and the replaced one disposed. The cache also answers bank-type and purpose change
 * requests.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using QUARANIA.ConvertHelper;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using QUARANIA.Types;
using QUARANIA.Utilities;
using QUARANIA.VisualParts;

namespace QUARANIA
{
    /// <summary>
    /// 类说明：主窗体（功能列表、各功能区域、语言菜单）
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 已建立的业务功能区域，切换功能时保留其数据
        /// </summary>
        private Dictionary<AppliableFunctionType, FunctionArea> m_FunctionAreas = new Dictionary<AppliableFunctionType, FunctionArea>();
        /// <summary>
        /// 当前显示的条目
        /// </summary>
        private MenuEntry m_Current;
        /// <summary>
        /// 程序自身设置列表选中项时，不再发出显示命令
        /// </summary>
        private bool m_IsSelecting;

        public FrmMain()
        {
            InitializeComponent();
            miChs.Tag = UILang.CHS;
            miEn.Tag = UILang.EN;
            miCht.Tag = UILang.CHT;
            SetCulture(SystemSettings.Instance.CurrentLanguage);
            // The shared CommandCenter.Instance holds references to these handlers, so each is
            // removed again in FrmMain_Disposed.
            CommandCenter.Instance.OnMoveMenuEventHandler += new EventHandler<MoveMenuEventArgs>(CommandCenter_OnMoveMenuEventHandler);
            CommandCenter.Instance.OnShowPanelEventHandler += new EventHandler<ShowPanelEventArgs>(CommandCenter_OnShowPanelEventHandler);
            CommandCenter.Instance.OnLanguageChangedEventHandler += new EventHandler<LanguageChangedEventArgs>(CommandCenter_OnLanguageChangedEventHandler);
            CommandCenter.Instance.OnBankTypeChangedEventHandler += new EventHandler<BankTypeChangedEventArgs>(CommandCenter_OnBankTypeChangedEventHandler);
            CommandCenter.Instance.OnAgentExpressPurposeEventHandler += new EventHandler<AgentExpressPurposeEventArgs>(CommandCenter_OnAgentExpressPurposeEventHandler);
            this.Disposed += new EventHandler(FrmMain_Disposed);
            ApplyTexts();
        }

        #region 方法
        /// <summary>
        /// 切换界面语言：设置当前语言并发出语言变更命令
        /// </summary>
        public void ChangeLanguage(UILang lang)
        {
            // Texts are not rebuilt here; the form refreshes its list and setting area in its
            // language-changed handler.
            SystemSettings.Instance.CurrentLanguage = lang;
            SetCulture(lang);
            CommandCenter.Instance.ResolveLanguageChanged(OperatorCommandType.Empty, lang);
        }

        /// <summary>
        /// 界面区域名称与各面板的资源区域一致
        /// </summary>
        private static void SetCulture(UILang lang)
        {
            // The enum's integer value indexes the culture names, so UILang must map to 0, 1 and 2
            // in the order zh-CN, en-US, zh-TW; any other value throws IndexOutOfRangeException.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(new string[] { "zh-CN", "en-US", "zh-TW" }[(int)lang]);
        }

        /// <summary>
        /// 枚举项在当前语言下的文本；该语言无文本时取简体中文文本
        /// </summary>
        internal static string EnumText(Enum value)
        {
            // Falls back in order: the description for the current language, then the
            // TranslatingKey attribute's simplified Chinese text, then the bare member name when
            // no such attribute exists.
            string text = EnumNameHelper<Enum>.GetEnumDescription(value);
            if (!string.IsNullOrEmpty(text))
                return text;
            TranslatingKeyAttribute key = (TranslatingKeyAttribute)Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(TranslatingKeyAttribute));
            return null == key ? value.ToString() : key.GetText(UILang.CHS);
        }

        /// <summary>
        /// 当前版本的业务功能：Bar版（v403bar、v501bar、t53bar）为Bar功能，其余版本为普通功能
        /// </summary>
        internal static List<AppliableFunctionType> EditionFunctions()
        {
            // VersionType is tested as flags: any one of the three Bar bits makes this a Bar
            // edition.
            bool bar = (SystemSettings.Instance.CurrentVersion & (VersionType.v403bar | VersionType.v501bar | VersionType.t53bar)) != 0;
            List<AppliableFunctionType> result = new List<AppliableFunctionType>();
            // Bar functions have negative values, so a member is kept when its sign matches the
            // edition: a Bar edition keeps only negatives, any other keeps zero-or-positive ones
            // except _Empty.
            foreach (AppliableFunctionType aft in Enum.GetValues(typeof(AppliableFunctionType)))
            {
                // Bar功能的值为负数
                if (aft != AppliableFunctionType._Empty && (aft < 0) == bar)
                    result.Add(aft);
            }
            return result;
        }

        /// <summary>
        /// 当前版本可见的业务功能：Bar功能按AppliableTypes4Bar，其余按AppliableTypes
        /// </summary>
        internal static List<AppliableFunctionType> VisibleFunctions()
        {
            // A function is visible only when every bit of its value is set in the matching mask,
            // e.g. value 12 needs both bits 4 and 8 in AppliableTypes; negatives are tested
            // against AppliableTypes4Bar.
            return EditionFunctions().FindAll(aft => aft < 0 ? (SystemSettings.Instance.AppliableTypes4Bar & aft) == aft : (SystemSettings.Instance.AppliableTypes & aft) == aft);
        }

        private void ApplyTexts()
        {
            this.Text = CommonInformations.Instance.GetFormMainTextByVersion();
            miLanguage.Text = EnumText(MultiLanguageDataHelper.Msg2004);
            BuildList();
        }

        /// <summary>
        /// 重建功能列表：可见的业务功能，再加各设置条目
        /// </summary>
        private void BuildList()
        {
            // Clearing and reselecting fire SelectedIndexChanged; the flag keeps those events from
            // issuing show commands.
            m_IsSelecting = true;
            lbFunctions.Items.Clear();
            foreach (AppliableFunctionType aft in VisibleFunctions())
                lbFunctions.Items.Add(new MenuEntry(aft, FunctionInSettingType.Empty));
            foreach (FunctionInSettingType fst in Enum.GetValues(typeof(FunctionInSettingType)))
            {
                if (fst != FunctionInSettingType.Empty)
                    lbFunctions.Items.Add(new MenuEntry(AppliableFunctionType._Empty, fst));
            }
            SelectEntry(m_Current);
            m_IsSelecting = false;
        }

        private void SelectEntry(MenuEntry entry)
        {
            // Cleared first so a null or absent entry leaves nothing selected; matching uses
            // MenuEntry.Equals on the type pair, so a freshly built entry matches a rebuilt list
            // item.
            lbFunctions.SelectedIndex = -1;
            for (int i = 0; null != entry && i < lbFunctions.Items.Count; i++)
            {
                if (entry.Equals(lbFunctions.Items[i]))
                    lbFunctions.SelectedIndex = i;
            }
        }

        /// <summary>
        /// 显示条目的区域：业务功能区域建立一次后保留；设置条目每次新建
        /// </summary>
        private void ShowArea(MenuEntry entry)
        {
            Control area;
            // Business-function areas are looked up in the cache and created at most once per
            // type; MapSetting gets a new MappingArea and other settings a new SettingsArea on
            // each call.
            if (entry.AppType != AppliableFunctionType._Empty)
            {
                FunctionArea fa;
                if (!m_FunctionAreas.TryGetValue(entry.AppType, out fa))
                    m_FunctionAreas.Add(entry.AppType, fa = new FunctionArea(entry.AppType));
                area = fa;
            }
            else if (entry.SettingType == FunctionInSettingType.MapSetting)
                area = new MappingArea(AppliableFunctionType._Empty);
            else
                area = new SettingsArea(entry.SettingType);

            // Read before Clear, which removes without disposing; a replaced setting or mapping
            // area is disposed here, cached FunctionArea instances are kept, and the old != area
            // test spares the control about to be shown.
            Control old = pnlArea.Controls.Count > 0 ? pnlArea.Controls[0] : null;
            pnlArea.Controls.Clear();
            if (null != old && !(old is FunctionArea) && old != area)
                old.Dispose();
            area.Dock = DockStyle.Fill;
            pnlArea.Controls.Add(area);
            m_Current = entry;
        }
        #endregion

        #region 事件处理
        private void lbFunctions_SelectedIndexChanged(object sender, EventArgs e)
        {
            MenuEntry entry = lbFunctions.SelectedItem as MenuEntry;
            // Skips selections made by the program and the null item seen when SelectedIndex
            // becomes -1.
            if (m_IsSelecting || null == entry)
                return;
            // ShowArea runs only from the show-panel and language handlers, so the area changes
            // when the show-panel event arrives.
            CommandCenter.Instance.ResolveShowPanel(OperatorCommandType.View, entry.AppType, entry.SettingType);
        }

        private void miLanguageItem_Click(object sender, EventArgs e)
        {
            ChangeLanguage((UILang)((ToolStripMenuItem)sender).Tag);
        }

        private void CommandCenter_OnShowPanelEventHandler(object sender, ShowPanelEventArgs e)
        {
            // BatchAppType fills the setting slot, so the entry equals the list item with the same
            // pair.
            MenuEntry entry = new MenuEntry(e.AppType, e.BatchAppType);
            ShowArea(entry);
            m_IsSelecting = true;
            SelectEntry(entry);
            m_IsSelecting = false;
        }

        private void CommandCenter_OnMoveMenuEventHandler(object sender, MoveMenuEventArgs e)
        {
            BuildList();
        }

        private void CommandCenter_OnLanguageChangedEventHandler(object sender, LanguageChangedEventArgs e)
        {
            // ApplyTexts rebuilds the list and reselects m_Current; a setting area is rebuilt to
            // pick up new texts, while a cached function area is left in place.
            ApplyTexts();
            // 业务功能区域自行随语言变化（保留其记录），设置区域重新建立
            if (null != m_Current && m_Current.AppType == AppliableFunctionType._Empty)
                ShowArea(m_Current);
        }

        /// <summary>
        /// 主窗体应答批量头的银行类型变更请求：功能区域有记录时由其询问，否则接受
        /// </summary>
        private void CommandCenter_OnBankTypeChangedEventHandler(object sender, BankTypeChangedEventArgs e)
        {
            FunctionArea area;
            // Only request commands are answered, so the callback and every other command are
            // ignored; the last argument is true only when a cached area exists for the type and
            // AcceptBatchChange returns false.
            if (e.Command == OperatorCommandType.BankTypeRequest)
                CommandCenter.Instance.ResolveBankTypeChanged(OperatorCommandType.BankTypeCallBack, e.AppType, e.BankType,
                    m_FunctionAreas.TryGetValue(e.AppType, out area) && !area.AcceptBatchChange(b => b.BankType == e.BankType));
        }

        /// <summary>
        /// 主窗体应答批量头的用途变更请求：功能区域有记录时由其询问，否则接受
        /// </summary>
        private void CommandCenter_OnAgentExpressPurposeEventHandler(object sender, AgentExpressPurposeEventArgs e)
        {
            FunctionArea area;
            // Same pattern as the bank-type handler, keyed by e.Owner and comparing
            // AgentFunctionType_Express with the requested purpose.
            if (e.Command == OperatorCommandType.UseTypeRequest)
                CommandCenter.Instance.ResolveAgentExpressPurpose(OperatorCommandType.UseTypeCallBack, e.Owner, e.Purpose,
                    m_FunctionAreas.TryGetValue(e.Owner, out area) && !area.AcceptBatchChange(b => b.AgentFunctionType_Express == e.Purpose));
        }

        private void FrmMain_Disposed(object sender, EventArgs e)
        {
            // A new delegate for the same instance method compares equal to the one added, so -=
            // removes the earlier subscription.
            CommandCenter.Instance.OnMoveMenuEventHandler -= new EventHandler<MoveMenuEventArgs>(CommandCenter_OnMoveMenuEventHandler);
            CommandCenter.Instance.OnShowPanelEventHandler -= new EventHandler<ShowPanelEventArgs>(CommandCenter_OnShowPanelEventHandler);
            CommandCenter.Instance.OnLanguageChangedEventHandler -= new EventHandler<LanguageChangedEventArgs>(CommandCenter_OnLanguageChangedEventHandler);
            CommandCenter.Instance.OnBankTypeChangedEventHandler -= new EventHandler<BankTypeChangedEventArgs>(CommandCenter_OnBankTypeChangedEventHandler);
            CommandCenter.Instance.OnAgentExpressPurposeEventHandler -= new EventHandler<AgentExpressPurposeEventArgs>(CommandCenter_OnAgentExpressPurposeEventHandler);
            foreach (FunctionArea area in m_FunctionAreas.Values)
                area.Dispose();
        }
        #endregion

        /// <summary>
        /// 功能列表的一项：业务功能或设置条目，显示其当前语言文本
        /// </summary>
        private class MenuEntry
        {
            /// <summary>
            /// Entries built by BuildList set exactly one of these to a non-Empty value, which
            /// marks the entry's kind; the text is fixed at construction, so BuildList rebuilds
            /// entries after a language change.
            /// </summary>
            public AppliableFunctionType AppType;
            public FunctionInSettingType SettingType;
            private string m_Text;

            public MenuEntry(AppliableFunctionType aft, FunctionInSettingType fst)
            {
                AppType = aft;
                SettingType = fst;
                m_Text = aft != AppliableFunctionType._Empty ? EnumText(aft) : EnumText(fst);
            }

            public override bool Equals(object obj)
            {
                MenuEntry other = obj as MenuEntry;
                // Equality ignores the text, so entries built in different languages still match.
                return null != other && other.AppType == AppType && other.SettingType == SettingType;
            }

            public override int GetHashCode()
            {
                return (int)AppType ^ (int)SettingType;
            }

            public override string ToString()
            {
                return m_Text;
            }
        }
    }
}
