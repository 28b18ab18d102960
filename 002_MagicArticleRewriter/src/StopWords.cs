using System;
using System.Windows.Forms;

namespace MagicArticleRewriter
{
	/// <summary>Chooses the stop-words file (one word or phrase a line) that Magic Tokens leave alone, and shows its count.</summary>
	public partial class StopWords : Form
	{
		public StopWords()
		{
			InitializeComponent();
			tbFile.Text=MainWindow.StopwordsfileName;
			if(tbFile.Text!="") StopWord.LoadStopWords(tbFile.Text);
			ShowCount();
		}
		
		void ShowCount()
		{
			lbCount.Text="Stop words: "+StopWord.Count();
		}
		
		void btnBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd=new OpenFileDialog();
			ofd.Filter="Text files (*.txt)|*.txt|All files(*.*)|*.*";
			if(ofd.ShowDialog()==DialogResult.OK)
			{
				tbFile.Text=ofd.FileName;
				StopWord.LoadStopWords(ofd.FileName);
				ShowCount();
			}
		}
		
		void btnOk_Click(object sender, EventArgs e)
		{
			MainWindow.StopwordsfileName=tbFile.Text;
		}
	}
}
