// Stand-in for DevComponents DotNetBar (see Office2007Form.cs): a panel that shows its text. The
// text may hold markup tags such as <b>: they are not shown, and <b> draws it bold.
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = Text ?? "";
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
            if (Style.Alignment == StringAlignment.Center)
                flags |= TextFormatFlags.HorizontalCenter;
            else if (Style.Alignment == StringAlignment.Far)
                flags |= TextFormatFlags.Right;
            using (Font font = new Font(Font, text.Contains("<b>") ? FontStyle.Bold : FontStyle.Regular))
            {
                TextRenderer.DrawText(e.Graphics, Regex.Replace(text, "<[^>]*>", ""), font, ClientRectangle, ForeColor, flags);
            }
        }
    }
}
