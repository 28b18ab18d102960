using System.Windows.Forms;

namespace MagicArticleRewriter
{
	/// <summary>How Magic Tokens are applied: every synonym of a token, or the first few.</summary>
	public partial class TokensOptionsForm : Form
	{
		public TokensOptionsForm()
		{
			InitializeComponent();
		}
		
		public bool useall
		{
			get { return cbUseAll.Checked; }
		}
		
		public decimal count
		{
			get { return numCount.Value; }
		}
	}
}
