using System;
using System.Collections;
using System.Windows.Forms;

namespace MagicArticleRewriter
{
	/// <summary>Lists the custom words and their synonyms; adds and deletes both.</summary>
	public partial class Custom_Synonyms : Form
	{
		private CustomSyn customsyn;
		
		public Custom_Synonyms()
		{
			InitializeComponent();
		}
		
		public void SetSynDB(CustomSyn customsyn)
		{
			this.customsyn=customsyn;
			lbWords.Items.Clear();
			lbWords.Items.AddRange(customsyn.GetWordsList().ToArray());
			lbSynonyms.Items.Clear();
		}
		
		void lbWords_SelectedIndexChanged(object sender, EventArgs e)
		{
			lbSynonyms.Items.Clear();
			if(lbWords.SelectedItem==null) return;
			ArrayList list=customsyn.getsyn(lbWords.SelectedItem.ToString());
			if(list!=null)
			{
				foreach(string syn in list)
				{
					if(syn!="") lbSynonyms.Items.Add(syn);
				}
			}
		}
		
		void SelectWord(string word)
		{
			SetSynDB(customsyn);
			lbWords.SelectedItem=word.ToLower();
		}
		
		void btnAddWord_Click(object sender, EventArgs e)
		{
			if(tbWord.Text.Trim()=="") return;
			customsyn.addword(tbWord.Text.Trim());
			SelectWord(tbWord.Text.Trim());
			tbWord.Text="";
		}
		
		void btnDeleteWord_Click(object sender, EventArgs e)
		{
			if(lbWords.SelectedItem==null) return;
			customsyn.delword(lbWords.SelectedItem.ToString());
			SetSynDB(customsyn);
		}
		
		void btnAddSynonym_Click(object sender, EventArgs e)
		{
			if(lbWords.SelectedItem==null || tbSynonym.Text.Trim()=="") return;
			string word=lbWords.SelectedItem.ToString();
			customsyn.addsyn(word,tbSynonym.Text.Trim());
			SelectWord(word);
			tbSynonym.Text="";
		}
		
		void btnDeleteSynonym_Click(object sender, EventArgs e)
		{
			if(lbWords.SelectedItem==null || lbSynonyms.SelectedItem==null) return;
			string word=lbWords.SelectedItem.ToString();
			customsyn.delsyn(word,lbSynonyms.SelectedItem.ToString());
			SelectWord(word);
		}
	}
}
