using System.Windows.Forms;

namespace MagicArticleRewriter
{
	/// <summary>Takes a second version of the article to combine with the first, sentence by sentence or paragraph by paragraph.</summary>
	public partial class Combine_Articles : Form
	{
		public Combine_Articles()
		{
			InitializeComponent();
		}
		
		public bool Sentences_mode
		{
			get { return rbSentences.Checked; }
			set
			{
				rbSentences.Checked=value;
				rbParagraphs.Checked=!value;
			}
		}
		
		public string original_article
		{
			get { return tbOriginal.Text; }
			set { tbOriginal.Text=value; }
		}
		
		public string GetText()
		{
			return tbSecond.Text;
		}
	}
}
