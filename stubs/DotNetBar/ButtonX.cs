// Stand-in for DevComponents DotNetBar (see Office2007Form.cs): a push button.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public enum eButtonColor
    {
        Orange,
        OrangeWithBackground,
        Blue,
        BlueWithBackground,
        Office2007WithBackground
    }
}
