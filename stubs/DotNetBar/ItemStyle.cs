// Stand-in for DevComponents DotNetBar (see Office2007Form.cs): the look of a PanelEx, as plain
// properties.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor2 { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
    }
}
