// Stand-in for DevComponents DotNetBar (see Office2007Form.cs): a text box.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public bool PreventEnterBeep { get; set; }

        /// <summary>
        /// Lines end in "\r\n", as in the Windows edit box the real one wraps; Mono's TextBox
        /// ends a typed line in "\n" alone.
        /// </summary>
        public override string Text
        {
            get { return base.Text.Replace("\r\n", "\n").Replace("\n", "\r\n"); }
            set { base.Text = value; }
        }
    }
}
