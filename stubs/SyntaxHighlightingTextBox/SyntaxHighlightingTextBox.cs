// Stand-in for UrielGuy.SyntaxHighlightingTextBox (a third-party RichTextBox that colours runs of
// text as it changes): the one run the code marks, "∙…∙", coloured Brown, on Highlight() and on
// every text change.
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace UrielGuy.SyntaxHighlightingTextBox
{
    public class SyntaxHighlightingTextBox : RichTextBox
    {
        private static readonly Regex marked = new Regex("∙[^∙]*∙");
        private bool highlighting;

        public bool CaseSensitive { get; set; }

        public void Highlight()
        {
            if (highlighting)
                return;
            highlighting = true;
            int start = SelectionStart, length = SelectionLength;
            Select(0, TextLength);
            SelectionColor = ForeColor;
            foreach (Match m in marked.Matches(Text))
            {
                Select(m.Index, m.Length);
                SelectionColor = Color.Brown;
            }
            Select(start, length);
            highlighting = false;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            Highlight();
            base.OnTextChanged(e);
        }
    }
}
