using System.Windows.Forms;

namespace MagicArticleRewriter
{
	/// <summary>
	/// The plug-in's start, which the host finds by name and calls by reflection: Init once, then
	/// ShowMar with the text to rewrite. Holds what every rewriter window shares.
	/// </summary>
	public class Globals
	{
		public static SynInfo syninfo=null;
		public static CustomSyn customsyn=null;
		public static Token token=null;
		/// <summary>The full rewriter (its licence); false unless that is had.</summary>
		public static bool MS=false;
		
		public void Init(object parent)
		{
			if(syninfo==null) syninfo=new SynInfo();
			if(customsyn==null) customsyn=new CustomSyn();
			if(token==null) token=new Token();
		}
		
		/// <summary>Opens the rewriter on the text; gives the text back on Ok, else null.</summary>
		public string ShowMar(string text)
		{
			using(MainWindow mw=new MainWindow())
			{
				mw.SetText(text);
				if(mw.ShowDialog()==DialogResult.OK)
				{
					return mw.GetText();
				}
				return null;
			}
		}
	}
}
