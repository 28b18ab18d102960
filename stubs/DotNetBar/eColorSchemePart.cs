// Stand-in for DevComponents DotNetBar (see Office2007Form.cs): the parts of the colour scheme the
// designers name.
namespace DevComponents.DotNetBar
{
    public enum eColorSchemePart
    {
        None,
        ItemPressedBackground2,
        ItemPressedBorder,
        ItemPressedText,
        PanelBackground2,
        PanelBorder,
        PanelText
    }
}
