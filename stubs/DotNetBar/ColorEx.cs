// Stand-in for DevComponents DotNetBar (see Office2007Form.cs): a colour taken from a part of the
// colour scheme, as a plain property.
namespace DevComponents.DotNetBar
{
    public class ColorEx
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }
}
