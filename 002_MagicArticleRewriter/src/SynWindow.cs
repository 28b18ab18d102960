using System;
using System.Collections;
using System.Windows.Forms;

namespace MagicArticleRewriter
{
	/// <summary>
	/// The synonym window beside the article: ticking synonyms of the selected word builds its
	/// group {word|syn1|syn2}; it also adds a custom synonym, replaces all, saves and uses a token,
	/// spins a sentence and moves to the next or previous word.
	/// </summary>
	public partial class SynWindow : Form
	{
		public delegate void EventHandler(string syn);
		public delegate void ReplaceAllEventHandler(string FindText, string ReplaceText);
		public delegate void AddSynonymEventHandler(string key, string value);
		public delegate void AddTokenEventHandler();
		public delegate void UseTokenEventHandler(string token);
		public delegate void SpinSentencenEventHandler(string sentence);
		public delegate void MoveEventHandler(bool forward);
		
		public event EventHandler NoDataEventHandler;
		public event ReplaceAllEventHandler ReplaceAll;
		public event AddSynonymEventHandler AddSynonym;
		public event AddTokenEventHandler AddToken;
		public event UseTokenEventHandler UseToken;
		public event SpinSentencenEventHandler SpinSentence;
		public new event MoveEventHandler Move;
		
		private const string separator="----------------";
		private bool filling=false;
		
		public SynWindow()
		{
			InitializeComponent();
			cbSentences.Checked=MainWindow.spin_mode==1;
		}
		
		public string Word
		{
			get { return tbWord.Text; }
			set
			{
				tbWord.Text=value;
				tbSentence.Text=value;
			}
		}
		
		public void SetSyn(ArrayList list)
		{
			filling=true;
			clbSynonyms.Items.Clear();
			foreach(object syn in list)
			{
				clbSynonyms.Items.Add(syn.ToString());
			}
			filling=false;
		}
		
		/// <summary>Ticks the first n synonyms: those already in the selected group.</summary>
		public void SelectTokens(int n)
		{
			filling=true;
			for(int i=0;i<n && i<clbSynonyms.Items.Count;i++)
			{
				clbSynonyms.SetItemChecked(i,true);
			}
			filling=false;
		}
		
		public void SetToken(string token)
		{
			tbToken.Text=token;
		}
		
		public void ClearToken()
		{
			tbToken.Text="";
		}
		
		public void Clear()
		{
			clbSynonyms.Items.Clear();
		}
		
		void clbSynonyms_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if(filling) return;
			if(clbSynonyms.Items[e.Index].ToString()==separator)
			{
				e.NewValue=CheckState.Unchecked;
				return;
			}
			string group=Word;
			for(int i=0;i<clbSynonyms.Items.Count;i++)
			{
				bool ticked=i==e.Index ? e.NewValue==CheckState.Checked : clbSynonyms.GetItemChecked(i);
				if(ticked) group=group+"|"+clbSynonyms.Items[i];
			}
			if(group!=Word) group="{"+group+"}";
			if(NoDataEventHandler!=null) NoDataEventHandler(group);
		}
		
		void btnAddSynonym_Click(object sender, EventArgs e)
		{
			if(tbNewSynonym.Text.Trim()=="") return;
			if(AddSynonym!=null) AddSynonym(Word,tbNewSynonym.Text.Trim());
			tbNewSynonym.Text="";
		}
		
		void btnReplaceAll_Click(object sender, EventArgs e)
		{
			if(ReplaceAll!=null) ReplaceAll(Word,"");
		}
		
		void btnSaveToken_Click(object sender, EventArgs e)
		{
			if(AddToken!=null) AddToken();
		}
		
		void btnUseToken_Click(object sender, EventArgs e)
		{
			if(tbToken.Text!="" && UseToken!=null) UseToken(tbToken.Text);
		}
		
		void btnSpinSentence_Click(object sender, EventArgs e)
		{
			if(tbSentence.Text.Trim()!="" && SpinSentence!=null) SpinSentence(tbSentence.Text.Trim());
		}
		
		void btnPrevious_Click(object sender, EventArgs e)
		{
			if(Move!=null) Move(false);
		}
		
		void btnNext_Click(object sender, EventArgs e)
		{
			if(Move!=null) Move(true);
		}
		
		void cbSentences_CheckedChanged(object sender, EventArgs e)
		{
			MainWindow.spin_mode=cbSentences.Checked ? 1 : 0;
		}
	}
}
