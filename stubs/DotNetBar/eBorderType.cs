// Stand-in for DevComponents DotNetBar (see Office2007Form.cs): the border kinds the designers name.
namespace DevComponents.DotNetBar
{
    public enum eBorderType
    {
        None,
        SingleLine,
        RaisedInner
    }
}
