// Stand-in for DevComponents DotNetBar (a commercial UI library that can't be had here): a small
// working replacement on Windows Forms. The styling properties the designers set are plain
// properties without drawing of their own.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
    }

    public enum eDotNetBarStyle
    {
        Office2000,
        OfficeXP,
        Office2003,
        VS2005,
        Office2007,
        Office2010,
        Windows7,
        StyleManagerControlled,
        Metro
    }
}
