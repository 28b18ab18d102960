using System.Windows.Forms;

namespace MagicArticleRewriter
{
	/// <summary>Asks for a URL (or other first value) and an anchor; each field may hold several lines.</summary>
	public partial class AddForm2 : Form
	{
		public AddForm2()
		{
			InitializeComponent();
		}
		
		// Lines end in "\r\n", as in the Windows edit box; Mono's text box ends a typed line in "\n".
		public string word
		{
			get { return tbWord.Text.Replace("\r\n", "\n").Replace("\n", "\r\n"); }
		}
		
		public string anchor
		{
			get { return tbAnchor.Text.Replace("\r\n", "\n").Replace("\n", "\r\n"); }
		}
		
		public void SetLabelText(string text)
		{
			label1.Text=text;
		}
		
		public void SetAnchorLabelText(string text)
		{
			label2.Text=text;
		}
		
		public void SetText(string text)
		{
			tbWord.Text=text;
		}
		
		public void SetAnchor(string text)
		{
			tbAnchor.Text=text;
		}
		
		/// <summary>Leaves only the anchor field.</summary>
		public void HideSecondField()
		{
			label1.Visible=false;
			tbWord.Visible=false;
		}
	}
}
