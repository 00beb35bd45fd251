/*
 * A list box that paints each row itself as a rounded card with an icon and one line of text,
 * filled steel blue when selected and white otherwise. The constructor sets fixed-height owner
 * drawing and hooks the draw and resize handlers, and a resize repaints every row so each card
 * follows the new width.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QUARANIA.Utilities;
using QUARANIA.Properties;

namespace QUARANIA.Controls
{
    public class TabStyleListBox : ListBox
    {
        public static readonly int DropDownItemHeight = 32; // Constants

        public TabStyleListBox()
        {
            // With OwnerDrawFixed every row gets the same ItemHeight, and DrawItem is raised for
            // each visible row.
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.ItemHeight = TabStyleListBox.DropDownItemHeight;
            this.DrawItem += new DrawItemEventHandler(this.ListBox_DrawItem);
            this.DoubleBuffered = true;
            this.SizeChanged += new EventHandler(this.TabStyleListBox_SizeChanged);
        }

        private void TabStyleListBox_SizeChanged(object sender, EventArgs e)
        {
            // Each card's size comes from e.Bounds, so all rows must be redrawn when the width
            // changes.
            this.RefreshItems();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        private void ListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                // DrawItem can arrive with Index -1, as when the list is empty, so out-of-range
                // indexes draw nothing.
                if (e.Index > -1 && e.Index < this.Items.Count)
                {
                    String text = Items[e.Index].ToString();
                    Rectangle rect = e.Bounds;
                    Rectangle textRect = e.Bounds;
                    textRect.Inflate(-32, -5);
                    textRect.Offset(12, 1);
                    // For a 200 by 32 row at the top, the card becomes 182 by 30 at (9, 1).
                    rect.Inflate(-9, -1);
                    Brush textBrush = null;
                    Brush subBrush = null;
                    DrawingHelper.DrawRoundRectangle(e.Graphics, new Pen(Brushes.LightGray), rect, 3);
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        DrawingHelper.FillRoundRectangle(e.Graphics, Brushes.SteelBlue, rect, 3);
                        textBrush = Brushes.White;
                        subBrush = Brushes.Wheat;
                    }
                    else
                    {
                        DrawingHelper.FillRoundRectangle(e.Graphics, Brushes.White, rect, 3);
                        textBrush = Brushes.Navy;
                        subBrush = Brushes.Gray;
                    }
                    // The icon sits at a fixed x of 13; with an ItemHeight of 32 it is 21 by 19
                    // pixels.
                    if (Resources.business != null)
                        e.Graphics.DrawImage(Resources.document, new Rectangle(13, rect.Y + 5, this.ItemHeight - 11, this.ItemHeight - 13));
                    StringFormat sf = new StringFormat { Trimming = StringTrimming.EllipsisPath };
                    // In the 200-wide example the text starts at x 44 and is 137 wide, and
                    // EllipsisPath trims long text in the middle.
                    e.Graphics.DrawString(text, e.Font, textBrush, new RectangleF(rect.X + 35, rect.Y + 12, rect.Width - 45, 18), sf);
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
