/*
 * Base panel that owns one component container holding an input error provider and a tooltip, and
 * reapplies localized resources to itself and its named descendants. Derived panels use
 * GetLanguageString to pick a culture name and ApplyResource to reload their texts. Disposal
 * releases the container together with both components.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QUARANIA.Controls;
using QUARANIA.EnumTypes;

namespace QUARANIA.VisualParts
{
    /// <summary>
    /// 类说明：界面面板基类（错误提示、工具提示、多语言资源）
    /// </summary>
    public class BaseUc : UserControl
    {
        /// <summary>
        /// 基类组件容器
        /// </summary>
        private IContainer m_components;
        /// <summary>
        /// 输入错误提示
        /// </summary>
        protected ErrorProviderExt errorProvider1;
        /// <summary>
        /// 工具提示
        /// </summary>
        protected ToolTip toolTip1;

        public BaseUc()
        {
            // 派生类的 InitializeComponent 会对 errorProvider1 调用 BeginInit，所以此处先行创建。
            m_components = new Container();
            errorProvider1 = new ErrorProviderExt(m_components);
            errorProvider1.ContainerControl = this;
            toolTip1 = new ToolTip(m_components);
        }

        /// <summary>
        /// 界面语言对应的区域名称（与卫星资源文件的区域名称一致）
        /// </summary>
        protected string GetLanguageString(UILang lang)
        {
            // EN maps to en-US and CHT to zh-TW; every other value, including CHS, falls back to
            // zh-CN.
            switch (lang)
            {
                case UILang.EN:
                    return "en-US";
                case UILang.CHT:
                    return "zh-TW";
                default:
                    return "zh-CN";
            }
        }

        /// <summary>
        /// 按当前界面区域重新应用控件及其全部已命名子控件的资源
        /// </summary>
        protected void ApplyResource(Type type, Control root)
        {
            // ApplyResources reads values for the current UI culture, so that culture must be set
            // before this call; "$this" is the key the designer uses for the root control.
            ComponentResourceManager resources = new ComponentResourceManager(type);
            resources.ApplyResources(root, "$this");
            ApplyChildResources(resources, root);
        }

        private void ApplyChildResources(ComponentResourceManager resources, Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                // A control without a name gets no resources, but its children are still visited.
                if (!string.IsNullOrEmpty(child.Name))
                    resources.ApplyResources(child, child.Name);
                ApplyChildResources(resources, child);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_components != null)
            {
                m_components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
