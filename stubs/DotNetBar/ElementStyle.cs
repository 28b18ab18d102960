// Stand-in for DevComponents DotNetBar (see Office2007Form.cs): the style settings the designers
// write, kept as plain values.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderBottomWidth { get; set; }
        public Color BorderColor { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public Color BorderTopColor { get; set; }
        public int BorderTopWidth { get; set; }
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    public enum eStyleBorderType
    {
        None,
        Solid,
        Dash,
        Dot,
        DashDot,
        DashDotDot,
        Double,
        Etched,
        Raised,
        Inset
    }

    public enum eCornerType
    {
        Inherit,
        Square,
        Rounded,
        Diagonal
    }

    public enum eStyleTextAlignment
    {
        Near,
        Center,
        Far
    }

    public enum eColorSchemePart
    {
        None,
        PanelText,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        ItemPressedBackground,
        ItemPressedBackground2,
        ItemPressedBorder,
        ItemPressedText
    }
}
