using System.Windows.Forms;

namespace MagicArticleRewriter
{
    /// <summary>
    /// A RichTextBox whose changes can be batched between BeginUpdate and EndUpdate, and whose
    /// paragraph alignment is a TextAlign. Justify has no paragraph format of its own here and is
    /// shown as Left.
    /// </summary>
    public class AdvRichTextBox : RichTextBox
    {
        private int updating;

        public void BeginUpdate()
        {
            if (updating++ == 0)
                SuspendLayout();
        }

        public void EndUpdate()
        {
            if (updating > 0 && --updating == 0)
            {
                ResumeLayout();
                Invalidate();
            }
        }

        public new TextAlign SelectionAlignment
        {
            get
            {
                switch (base.SelectionAlignment)
                {
                    case HorizontalAlignment.Right: return TextAlign.Right;
                    case HorizontalAlignment.Center: return TextAlign.Center;
                    default: return TextAlign.Left;
                }
            }
            set
            {
                switch (value)
                {
                    case TextAlign.Right: base.SelectionAlignment = HorizontalAlignment.Right; break;
                    case TextAlign.Center: base.SelectionAlignment = HorizontalAlignment.Center; break;
                    default: base.SelectionAlignment = HorizontalAlignment.Left; break;
                }
            }
        }
    }
}
