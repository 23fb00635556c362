/*
 * Builds a menu item that takes optional bold text and a chosen color, and always claims to have
 * drop-down items.
 */
using System.Drawing;
using System.Windows.Forms;

namespace 蓝天放大镜
{
    class ToolStripTipMenuItem : ToolStripMenuItem
    {
        public ToolStripTipMenuItem(string text) : base(text)
        {
            Text = text;
        }

        public ToolStripTipMenuItem(string text,Color color,bool IsBold) : base(text)
        {
            if (IsBold)
            {
                // Derives from the current Font, so family and size stay the same.
                Font = new Font(Font, FontStyle.Bold);
            }
            ForeColor = color;
            Text = text;
        }

        public override bool HasDropDownItems
        {
            get
            {
                // True even with no child items added.
                return true;
            }
        }
    }
}
