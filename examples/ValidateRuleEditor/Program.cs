using System;
using System.Windows.Forms;
using QUARANIA.Controls;

namespace QUARANIA.Examples
{
    /// <summary>
    /// 类说明：校验规则编辑器的示例。属性表代替设计器：在 ValidateRule 上点“…”打开 ValidationControlRegexEditor，
    /// 所选规则交回文本框，文本框离开时按该规则校验（不符时底色变红）
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            TextBoxCanValidate box = new TextBoxCanValidate() { Dock = DockStyle.Top, ValidateEnabled = true };
            PropertyGrid grid = new PropertyGrid() { Dock = DockStyle.Fill, PropertySort = PropertySort.Alphabetical, SelectedObject = box };
            // 交回文本框的规则
            Label rule = new Label() { Dock = DockStyle.Bottom, AutoSize = true };
            grid.PropertyValueChanged += (s, e) => rule.Text = string.Format("RegexValue: {0}  MinLength: {1}  MaxLength: {2}  Required: {3}", box.ValidateRule.RegexValue, box.ValidateRule.MinLength, box.ValidateRule.MaxLength, box.ValidateRule.Required);
            Form form = new Form() { Text = "TextBoxCanValidate.ValidateRule", Width = 640, Height = 600 };
            form.Controls.Add(grid);
            form.Controls.Add(box);
            form.Controls.Add(rule);
            // 打开时选中 ValidateRule 一行
            form.Shown += (s, e) =>
            {
                GridItem item = grid.SelectedGridItem;
                while (null != item.Parent)
                    item = item.Parent;
                foreach (GridItem property in item.GridItems)
                {
                    if ("ValidateRule" == property.Label)
                        grid.SelectedGridItem = property;
                }
            };
            Application.Run(form);
        }
    }
}
