using System;
using System.Collections;
using System.Windows.Forms;

namespace MagicArticleRewriter
{
	/// <summary>Lists the saved tokens and deletes them.</summary>
	public partial class TokensForm : Form
	{
		private Token token;
		
		public TokensForm()
		{
			InitializeComponent();
		}
		
		public void SetTokensList(Token token)
		{
			this.token=token;
			ArrayList list=new ArrayList(token.GetTokensList().Keys);
			list.Sort();
			lbTokens.Items.Clear();
			lbTokens.Items.AddRange(list.ToArray());
		}
		
		void btnDelete_Click(object sender, EventArgs e)
		{
			if(lbTokens.SelectedItem==null) return;
			token.DeleteToken(lbTokens.SelectedItem.ToString());
			SetTokensList(token);
		}
	}
}
