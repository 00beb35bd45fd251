using System.Drawing;
using System.Windows.Forms;

namespace QUARANIA.Controls
{
    /// <summary>
    /// 类说明：统一风格的按钮
    /// </summary>
    public class ThemedButton : Button
    {
        public ThemedButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderColor = Color.SteelBlue;
            BackColor = Color.AliceBlue;
        }
    }
}
