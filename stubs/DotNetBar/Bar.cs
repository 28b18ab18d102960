// Stand-in for DevComponents DotNetBar (see Office2007Form.cs): a toolbar of items, on ToolStrip.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Bar : ToolStrip, ISupportInitialize
    {
        public Bar()
        {
            // A DotNetBar Bar stays where the designer puts it; a ToolStrip docks at the top.
            Dock = DockStyle.None;
        }

        public eDotNetBarStyle Style { get; set; }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }
    }

    public class BaseItem : ToolStripButton
    {
        public bool BeginGroup { get; set; }

        public string Tooltip
        {
            get { return ToolTipText; }
            set { ToolTipText = value; }
        }
    }

    public class ButtonItem : BaseItem
    {
    }
}
