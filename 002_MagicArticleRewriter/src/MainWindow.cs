/*
 * Main editor form for articles written in spin syntax, where {a|b|c} marks alternatives and
 * ∙word∙ marks phrases that have known synonyms. On load it gets a Text Object Model document for
 * the rich edit box and, in the full mode chosen by Globals.MS, loads the zipped thesaurus, the
 * custom synonyms, the tokens and the stop words into the shared Globals objects, which the form
 * then references. Clicks, mouse-ups and Tab/Shift+Tab moves set a selection, and SetSynonyms
 * turns it into a candidate list in a floating SynWindow. That window's events call back into
 * AddSynonyms, ReplaceAll, AddSynonym, AddToken, UseToken, SpinSentence and Move, which rewrite
 * the text. Marking (DefineSyn), token application, article combining and HTML inserts all replace
 * rtbArticle.Text; each text change recomputes the word and spin statistics, and the ∙ markers are
 * stripped before saving, copying and rewriting.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using MagicArticleRewriter;
using ICSharpCode.SharpZipLib.Zip;
using System.Xml;

using tom;
namespace MagicArticleRewriter
{	
	/// <summary>
	/// Main editor form; it owns rtbArticle and the state shared by the synonym window callbacks.
	/// Methods that use tomDoc or TextRange need MainWindow_Load to have run first.
	/// </summary>
	public class MainWindow : Form
	{
		private const int WM_USER = 0x400;
		/// <summary>
		/// Rich edit message that returns the control's IRichEditOle pointer, which getrtbinterface
		/// uses to reach the ITextDocument interface.
		/// </summary>
		private const int EM_GETOLEINTERFACE = WM_USER + 60;
		/// <summary>
		/// Raw Win32 SendMessage; here it is used only to send EM_GETOLEINTERFACE to rtbArticle's
		/// window handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);
		// convenience
		protected IntPtr IRichEditOlePtr = IntPtr.Zero;
		/// <summary>
		/// Set to tomDoc.Selection, so it aliases the live selection: every MoveStart/MoveEnd on it
		/// changes what rtbArticle.SelectedText returns, and later steps read SelectedText to
		/// decide the next move.
		/// </summary>
		tom.ITextRange TextRange = null;
		/// <summary>
		/// Text Object Model document over rtbArticle, assigned once by getrtbinterface, either
		/// from the native OLE interface or from the managed fallback wrapper.
		/// </summary>
		tom.ITextDocument tomDoc = null;
		private String strAutoRegisterKeyPath;
		private Boolean noTrialThisTime;
		private String strKeyStorePath;
		/// <summary>
		/// Full-mode switch, copied from Globals.MS in MainWindow_Load; SetFunctionalities uses it
		/// to choose between the full toolbar and the reduced one.
		/// </summary>
		public static bool MS=false;
		/// <summary>
		/// Gates the extended token features: while false, LoadFullTokens returns an empty list and
		/// newtokens1 shows a prompt instead of rewriting.
		/// </summary>
		public static bool mtdpurchased = false;
		/// <summary>
		/// Starts true and is read only by AddSynonyms to choose between replacing the selection
		/// and building a {old|new} group.
		/// </summary>
		private bool enablespin = true;
		private static string stopwordsfileName="";
		/// <summary>
		/// Stop words file path kept under the user's application data registry key. The getter
		/// re-reads the registry on each call and yields "" when no value is stored; the setter
		/// updates both the field and the registry.
		/// </summary>
		public static string StopwordsfileName {
			get {
				if(Application.UserAppDataRegistry.GetValue("StopwordsfileName")!=null)
				{
					stopwordsfileName=Application.UserAppDataRegistry.GetValue("StopwordsfileName").ToString();
				}
				else
				{
					stopwordsfileName="";
				}
				return MainWindow.stopwordsfileName;
			}
			set {
				MainWindow.stopwordsfileName = value;
				Application.UserAppDataRegistry.SetValue("StopwordsfileName",value);
			}
		}
		/// <summary>
		/// Folder the executable started from; the thesaurus archive, token file, help file and
		/// spelling dictionaries are all looked up beneath it.
		/// </summary>
		public static string apppath=Application.StartupPath;
		/// <summary>
		/// Navigation granularity for MoveForward and MoveBackward: 0 and 1 select different
		/// delimiter sets and different whitespace and punctuation trimming.
		/// </summary>
		public static int spin_mode =0;
		/// <summary>
		/// Mirrors the "Auto word select" toolbar toggle; when false, rtbArticle_Click_1 leaves the
		/// user's selection alone.
		/// </summary>
		bool AutoWordSelect=true;
		/// <summary>
		/// Counts runs of non-whitespace as words; RewriteOne uses it for both the spun-word and
		/// total-word counts.
		/// </summary>
		System.Text.RegularExpressions.Regex regwordcount = new System.Text.RegularExpressions.Regex(@"[\S]+", RegexOptions.Compiled);
		System.Text.RegularExpressions.Regex regspincount = new System.Text.RegularExpressions.Regex(@"\{[\w|\p{Pc}*|\p{Pd}*|\p{Pf}*|\p{Pi}*|\p{Po}*|?\(\[\)\]|\p{S}*|\p{Z}*]+\}", RegexOptions.Compiled);
		public MainWindow()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();
		}
		
		
		private bool updatewordcount=true;
		static string Encrypt(ref string strdata)
		{
			int intlen = strdata.Length - 1;
			StringBuilder StrOut = new StringBuilder();


			int intloop = 0;
			while (!(intloop > intlen)) {
				intloop++;
			}

			return StrOut.ToString();
		}
		/// <summary>
		/// The open synonym window, or null until toolStripButton2_Click creates one; handlers that
		/// refresh or close it check for null first.
		/// </summary>
		public SynWindow sw=null;
		/// <summary>
		/// Thesaurus shared with Globals.syninfo; SetSynonyms, AddSynonym and DefineSyn read
		/// synonym lists and keys from it.
		/// </summary>
		private SynInfo syninfo=null;
		private CustomSyn customsyn=null;
		private Token token=null;
		/// <summary>
		/// Path of the last Save As target. "" means the article has no file yet, so Ctrl+S falls
		/// back to the Save As dialog.
		/// </summary>
		String filepath="";
		/// <summary>
		/// Remembers the last choice made in the Combine Articles dialog, between sentence-level
		/// and paragraph-level pairing.
		/// </summary>
		private bool Sentences_mode=true;
		
		/// <summary>
		/// Configures the toolbar for the current mode and binds the form to the shared
		/// dictionaries. In reduced mode it hides the advanced buttons, turns off auto word select,
		/// blanks the title and returns before anything is loaded. In full mode it loads the
		/// dictionaries once, while syninfo is still null. In both modes it ends by copying the
		/// Globals references into the fields.
		/// </summary>
		void SetFunctionalities(bool isEnabled)
		{
			
			if(MS){
				toolStripButton12.Visible=false;
				panel1.Visible=true;
			}
			else{
				
				spinningWindowToolStripMenuItem.Enabled=false;
				
				toolStripCheckedBox1.Checked=false;
				AutoWordSelect=false;
				
				toolStripButton12.Visible=false;
				panel1.Visible=true;
				toolStripButton16.Visible=false;
				toolStripButton22.Visible=false;
				toolStripButton24.Visible=false;
				toolStripButton2.Visible=false;
				toolStripSeparator2.Visible=false;
				toolStripButton7.Visible=false;
				toolStripButton20.Visible=false;
				toolStripButton19.Visible=false;
				toolStripButton15.Visible=false;
				toolStripButton23.Visible=false;
				toolStripSeparator1.Visible=false;
				toolStripButton13.Visible=false;
				toolStripButton14.Visible=false;
				toolStripButton22.Visible=false;
				toolStripSeparator4.Visible=false;
				toolStripButton18.Visible=false;
				toolStripButton21.Visible=false;
				toolStripSeparator3.Visible=false;
				toolStripButton17.Visible=false;
				toolStripButton12.Visible=false;
				this.Text="";
				syninfo=Globals.syninfo;
				customsyn=Globals.customsyn;
				token=Globals.token;
				return;
			}
			// syninfo is still null on the first call, so the dictionaries are loaded only once; a
			// load failure is reported in a message box and the form keeps running.
			if(syninfo==null)
			{
				try
				{
					LoadSyn();
					Globals.customsyn.LoadSyn();
					Globals.token.LoadToken();
					ArrayList list=LoadFullTokens();
					// Stop words are optional; an empty registry path skips them.
					if(StopwordsfileName!="")
					{
						StopWord.LoadStopWords(StopwordsfileName);
					}
					// The stop words button is shown only when the extended token list loaded at
					// least one line.
					if(list.Count==0)
					{
						toolStripButton22.Visible=false;
					}
					else
					{
						toolStripButton22.Visible=true;
					}
				}
				catch(Exception exc)
				{
					MessageBox.Show("Unable to load application files!"+exc.Message+ exc.StackTrace, "",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
			
			syninfo=Globals.syninfo;
			customsyn=Globals.customsyn;
			token=Globals.token;
			
		}
		
		private void ActiveLockEventSink_ValidateValue(ref System.String Value)
		{
			Value = Encrypt(ref Value);
		}
		/// <summary>
		/// Returns the value stored under "user" in MyRegistry as a string, or null when no such
		/// value is present.
		/// </summary>
		private string GetUserName()
		{
			if(MyRegistry.GetValue("user")!=null)
			{
				return MyRegistry.GetValue("user").ToString();
			}
			else
				return null;
		}
		/// <summary>
		/// Startup order matters here. The title is rebuilt from the assembly's major.minor
		/// version, replacing the designer text. getrtbinterface must run before tomDoc.Selection
		/// is read. SetFunctionalities runs last, after MS has been copied from Globals.
		/// </summary>
		void MainWindow_Load(object sender, EventArgs e)
		{
			System.Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
			this.Text = "Magic Article Rewriter "+v.Major.ToString() + "." + v.Minor.ToString();
			string user=GetUserName();
			CheckMTD(user);
			MS=Globals.MS;
			// TextRange is taken from tomDoc right after this call; without it, tomDoc would still
			// be null.
			getrtbinterface();
			TextRange = tomDoc.Selection;
			string strAutoRegisterKeyPath=null;
			bool noTrialThisTime=false;
			
			string[] strArgs;
			String strKeyStorePath=null;
			SetFunctionalities(true);
			
		}
		void CheckMTD(string email)
		{
		}
		public bool UpdateApplication()
		{
			return true;
		}
		private void CallReg(){
		}
		/// <summary>
		/// Converts a character code to its char.
		/// </summary>
		internal static char Chr( int i)
		{
			return System.Convert.ToChar(i);
		}

		/// <summary>
		/// Splits the input on '.', parses each field as hexadecimal, divides the value by 11 with
		/// integer division and appends the resulting character; the output has one character per
		/// field.
		/// </summary>
		internal static string Dec(string strdata)
		{
			string[] strEn=strdata.Split(System.Convert.ToChar("."));
			System.Text.StringBuilder StrOut=new System.Text.StringBuilder();
			int intloop = 0;
			while (!(intloop > (strEn.Length - 1))) {
				StrOut.Append(Chr( int.Parse(strEn[intloop], System.Globalization.NumberStyles.HexNumber ) / 11));
				intloop++;
			}
			return StrOut.ToString();
		}

		
		/// <summary>
		/// Loads the thesaurus from a password-protected zip archive next to the executable. The
		/// bytes of every entry are concatenated in memory, read as a single text, and each
		/// "word|synonyms" line is added to Globals.syninfo. A missing archive shows an install
		/// prompt, opens a web page and returns with nothing loaded.
		/// </summary>
		private void LoadSyn()
		{
			string extText = "";
			string name="";
			XmlDocument doc=new XmlDocument();
			ICSharpCode.SharpZipLib.Zip.ZipInputStream s=null;
			
			try
			{
				// Opening the archive is the only step guarded here; read errors later on
				// propagate to SetFunctionalities, which reports them.
				s = new ZipInputStream(File.OpenRead(apppath+"\\MagicArticleRewriter2013.mar"));
			}
			catch
			{
				MessageBox.Show("Please install latest version of Magic Article Rewriter");
				// Tries the default browser first; if that fails, it starts Internet Explorer with
				// the same address.
				try
				{
					System.Diagnostics.Process.Start("http://www.vendor.example/umanager/mar_update.htm");
				}
				catch
				{
					System.Diagnostics.Process.Start("iexplore.exe","http://www.vendor.example/umanager/mar_update.htm");
				}
				return;
			}

			string m = "#8PS#ZS?_Ac~";
			string result = Encrypt(ref m);
			// The archive password is produced by Dec from its encoded form and must be set before
			// the first GetNextEntry call.
			s.Password =Dec("181.268.370.391.181.3DE.391.2B5.415.2CB.441.56A");
			ZipEntry theEntry;
			//and read all data of ZIP file into memory
			
				System.IO.MemoryStream thesaurusMem=new System.IO.MemoryStream();
				string thesaurusText ="";  // This is where I am accumulating the thesaurus
				
				try {

				// Entries are not separated: the bytes of every entry are appended to the same
				// stream, read 2048 bytes at a time until Read returns 0.
				while ((theEntry = s.GetNextEntry()) != null) {
					
					int size = 2048;
					byte[] data = new byte[2048];
					while (true) {
						size = s.Read(data, 0, data.Length);

						if (size > 0) {
							thesaurusMem.Write(data, 0, size);
						} else {
							break;
						}
					}


				}
				
				// Rewinds the stream so the reader starts at the first byte that was written.
				thesaurusMem.Position=0;
				    StreamReader thesaurusReader=new StreamReader(thesaurusMem);
             thesaurusText =thesaurusReader.ReadToEnd();
				} finally {
					thesaurusMem.Close();
					s.Close();
				}
			
			// Lines must end in CRLF. Blank lines are dropped by RemoveEmptyEntries, and a file
			// with bare LF endings would become one long line.
			string[] lines=thesaurusText.Split(new string[]{"\r\n"},StringSplitOptions.RemoveEmptyEntries);
			if(syninfo==null)
			{
				syninfo=new SynInfo();
			}
			foreach(string line in lines)
			{
				string entry=line.Trim();
				int index=entry.IndexOf("|");
				// index > 0 requires a word before the first '|': a line with no '|' or one that
				// starts with '|' is skipped. For "fast|quick|rapid" the word is "fast" and the
				// synonym text is "quick|rapid".
				if(index>0)
				{
					string word=entry.Substring(0,index);
					string syn=entry.Substring(index+1);
					
					
					Globals.syninfo.AddSyn(word,syn);
					
				}
			}
		}
		
		/// <summary>
		/// Each click creates a new SynWindow and subscribes this form's handlers to its events.
		/// The window is topmost, and when text is selected it is seeded with that text and filled
		/// by SetSynonyms.
		/// </summary>
		void toolStripButton2_Click(object sender, EventArgs e)
		{
			sw=new SynWindow();
			sw.NoDataEventHandler+=new SynWindow.EventHandler(AddSynonyms);
			sw.ReplaceAll += new SynWindow.ReplaceAllEventHandler(ReplaceAll);
			sw.AddSynonym+=new SynWindow.AddSynonymEventHandler(AddSynonym);
			sw.AddToken+=new SynWindow.AddTokenEventHandler(AddToken);
			sw.UseToken+=new SynWindow.UseTokenEventHandler(UseToken);
			sw.SpinSentence +=new SynWindow.SpinSentencenEventHandler(SpinSentence);
			sw.Move+=new SynWindow.MoveEventHandler(Move);
			sw.TopMost=true;
			if(rtbArticle.SelectedText!="")
			sw.Word=rtbArticle.SelectedText;
			sw.Show();
			if(rtbArticle.SelectedText!="")
			{
				SetSynonyms();
			}
			
		}
		
		void richTextBox1_TextChanged(object sender, EventArgs e)
		{
			updatewordsstat();
		}
		
		void rtbArticle_DoubleClick(object sender, EventArgs e)
		{
			SetSynonyms();
		}
		
		/// <summary>
		/// Snapshots every format currently on the clipboard into a dictionary keyed by format
		/// name.
		/// </summary>
		public System.Collections.Generic.IDictionary<string, object> GetClipboardData()
		{
			System.Collections.Generic.Dictionary<string, object> dict = new System.Collections.Generic.Dictionary<string, object>();
			IDataObject data = Clipboard.GetDataObject();
			foreach (string format in data.GetFormats()) {
				dict.Add(format, data.GetData(format));
			}
			return dict;
		}

		/// <summary>
		/// Writes each saved format back into the clipboard's current data object.
		/// </summary>
		public void SetClipboardData(System.Collections.Generic.IDictionary<string, object> dict)
		{
			IDataObject data = Clipboard.GetDataObject();
			foreach (System.Collections.Generic.KeyValuePair<string, object> pair in dict) {
				data.SetData(pair.Key, pair.Value);
			}
		}
		
		/// <summary>
		/// An empty string only clears the box; a non-empty string is also passed to the box's
		/// Highlight call.
		/// </summary>
		public void SetText(string text)
		{
			if(text=="")
			{
				rtbArticle.Text="";
			}
			else
			{
				rtbArticle.Text=text;
				rtbArticle.Highlight();
			}
		}
		
		/// <summary>
		/// Strips the ∙ markers first, which writes rtbArticle.Text and so raises TextChanged
		/// before the text is returned.
		/// </summary>
		public string GetText()
		{
			CleanArticle();
			return rtbArticle.Text;
		}
		/// <summary>
		/// Turns the selection into a spin group that contains the new synonym. A plain selection
		/// becomes {selection|pSyn}, with a trailing space moved outside the braces: "quick " plus
		/// "fast" gives "{quick|fast} ". A selection that is already a group has pSyn appended as a
		/// further alternative. The result is reselected and coloured blue.
		/// </summary>
		private void AddSynonyms_nospin(string pSyn)
		{
			
			if(rtbArticle.SelectedText=="") return;
			string new_text;
			string text=rtbArticle.SelectedText;
			int si=rtbArticle.SelectionStart;
			// The index si+len-1 is the selection's last character. In the trailing-space branch
			// that character is the space, which is not a letter, so the branch always writes the
			// space after the closing brace.
			if(text.Substring(0,1)!="{")
			{
				
				if(text.Substring(text.Length-1,1)==" ")
				{
					if(Char.IsLetter(rtbArticle.Text.Substring(si+text.Length-1,1),0))
					{
						new_text="{"+text.Substring(0,text.Length-1)+"|"+pSyn+"}";
					}
					else
					{
						new_text="{"+text.Substring(0,text.Length-1)+"|"+pSyn+"} ";
					}
				}
				else
				{
					if(Char.IsLetter(rtbArticle.Text.Substring(si+text.Length-1,1),0))
					{
						new_text="{"+text+"|"+pSyn+"}";
					}
					else
					{
						new_text="{"+text+"|"+pSyn+"}";
					}
				}
				
				rtbArticle.SelectedText=new_text;
			}
			else
			{
				
				// The character before the last decides the form: "{a|b}" (second-to-last is 'b')
				// becomes "{a|b|syn}", while "{a|b} " (second-to-last is '}') loses its last two
				// characters and becomes "{a|b|syn} ".
				if(Char.IsLetter(rtbArticle.Text.Substring(si+text.Length-2,1),0))
				{
					new_text=text.Substring(0,text.Length-1)+"|"+pSyn+"}";
				}
				else
				{
					new_text=text.Substring(0,text.Length-2)+"|"+pSyn+"} ";
				}
				rtbArticle.SelectedText=new_text;
			}
			
			rtbArticle.Select(si,new_text.Length);
			rtbArticle.SelectionColor=Color.Blue;
			rtbArticle.Focus();
		}
		/// <summary>
		/// Routes a synonym chosen in SynWindow: with enablespin set, the selection is replaced
		/// outright; otherwise it is wrapped in a {old|new} group.
		/// </summary>
		public void AddSynonyms(string pSyn)
		{
			if(enablespin)
			{
				AddSynonyms_spin(pSyn);
			}
			else
			{
				AddSynonyms_nospin(pSyn);
			}
		}
		
		void rtbArticle_MouseUp(object sender, MouseEventArgs e)
		{
			SetSynonyms();
		}
		/// <summary>
		/// Fills the open SynWindow for the current selection. If the selection is a spin group
		/// such as "{big|large|huge}", the first alternative "big" is the lookup word, the other
		/// two are listed first, followed by a dashed divider, and index_ar=2 lets SelectTokens
		/// mark them. Custom synonyms, another divider and thesaurus synonyms follow; the matching
		/// token, if any, is shown. Nothing happens while sw is null.
		/// </summary>
		private void SetSynonyms()
		{
			if(sw!=null)
			{
				ArrayList synonyms=new ArrayList();
				string word="";
				string phrase=rtbArticle.SelectedText;
				int index_ar=0;
				if(phrase.Contains("{") && phrase.Contains("}"))
				{
					// A group with only one alternative, such as "{big}", leaves phrase raw and
					// word empty.
					string[] options=phrase.Split(new char[]{'{','|','}'},StringSplitOptions.RemoveEmptyEntries);
					if(options.Length>1)
					{
						phrase=options[0];
						word=options[0];
						synonyms.AddRange(options.Skip(1).ToList());
						synonyms.Add("----------------");
						index_ar=options.Length-1;
					}
				}
				else
				{
					
					// Plain selections are trimmed and stripped of ∙ markers so marked words match
					// their dictionary keys.
					phrase=phrase.Trim().Replace("∙","");
					word=phrase;
					
				}
				ArrayList custom=customsyn.getsyn(phrase);
				ArrayList thesaurus=syninfo.GetSyn(phrase);
				string tok=token.GetToken(phrase);
				if(tok!=null)
				{
					sw.SetToken(tok);
				}
				else
				{
					sw.ClearToken();
				}
				if(custom!=null)
				{
					synonyms.AddRange(custom);
					synonyms.Add("----------------");
				}
				if(thesaurus!=null)
				{
					synonyms.AddRange(thesaurus);
				}
				if(synonyms!=null)
				{
					sw.SetSyn(synonyms);
					if(index_ar>0)
					{
						sw.SelectTokens(index_ar);
					}
				}
				sw.Word=word;
				// Word is set after the list; when no candidates were found at all, the list is
				// cleared instead.
				if(synonyms.Count==0) sw.Clear();
			}
		}
		
		void rtbArticle_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// The button does not toggle itself, so Checked is flipped here and the value mirrored
		/// into AutoWordSelect.
		/// </summary>
		void toolStripCheckedBox1_Click(object sender, EventArgs e)
		{
			toolStripCheckedBox1.Checked=!toolStripCheckedBox1.Checked;
			AutoWordSelect=toolStripCheckedBox1.Checked;
		}
		/// <summary>
		/// Applies replace_substring to the text before and after the selection and leaves the
		/// selected text itself unchanged. The selection is then restored at its shifted start,
		/// left_new.Length. Any exception, for example from an empty FindText, is swallowed and
		/// leaves the article as it was.
		/// </summary>
		public void FindAndReplace(string FindText, string ReplaceText, bool ReplaceAll, bool MatchCase, bool WholeWord)
		{
			try
			{
				int si=rtbArticle.SelectionStart;
				int sl=rtbArticle.SelectionLength;
				string left=rtbArticle.Text.Substring(0,si);
				string right=rtbArticle.Text.Substring(si+sl);
				string mid=rtbArticle.SelectedText;
				string left_new=replace_substring(left,FindText,ReplaceText);
				string right_new=replace_substring(right,FindText,ReplaceText);
				rtbArticle.Text=(left_new)+mid+right_new;
				rtbArticle.Select(left_new.Length,mid.Length);
				
			}
			catch
			{
			}
		}

		/// <summary>
		/// Replaces whole-word occurrences of FindText that are not already part of a spin group,
		/// then replaces its variant with the opposite initial case. With FindText "big" and
		/// ReplaceText "{big|large}", "big" becomes "{big|large}" and "Big" becomes "{Big|Large}".
		/// The case test recognises only ASCII capitals.
		/// </summary>
		private string replace_substring(string text,string FindText, string ReplaceText)
		{
			string result="";
			// The lookbehind and lookahead skip matches that touch '{' or '|' before, or '|' or
			// '}' after, so alternatives inside existing groups are left alone.
			Regex reg=new Regex(@"(?<!\||\{)\b"+Regex.Escape(FindText)+@"\b\b(?!\||\})");
			result=reg.Replace(text,ReplaceText);
			bool isup =false;
			// An empty FindText makes ToCharArray(0,1) throw; FindAndReplace catches it.
			if(isUpper(FindText.ToCharArray(0,1)[0]))
			{
				reg=new Regex(@"(?<!\||\{)\b"+Regex.Escape(FindText.Substring(0,1).ToLower()+FindText.Substring(1,FindText.Length-1))+@"\b\b(?!\||\})");
				isup=false;
				ReplaceText=UpToken(isup,ReplaceText);
				result=reg.Replace(result,ReplaceText);
			}
			else
			{
				reg=new Regex(@"(?<!\||\{)\b"+Regex.Escape(FindText.Substring(0,1).ToUpper()+FindText.Substring(1,FindText.Length-1))+@"\b\b(?!\||\})");
				isup=true;
				 ReplaceText=UpToken(isup,ReplaceText);
				result=reg.Replace(result,ReplaceText);
			}
			return result;
		}
		
		/// <summary>
		/// Splits a group into its alternatives, changes the case of each one's first letter and
		/// rewraps them in braces. The braces are added even when the input had none, so
		/// "big|large" with isupper true becomes "{Big|Large}".
		/// </summary>
		private string UpToken(bool isupper, string token)
		{
			string[] list=token.Split(new char[]{'|','{','}'},StringSplitOptions.RemoveEmptyEntries);
			if(isupper)
			{
				for(int j=0;j<list.Length;j++)
				{
					string tok=list[j];
					try
					{
						list[j]=tok.Substring(0,1).ToUpper()+tok.Substring(1,tok.Length-1);
					}
					catch
                     {
                     }
				}
				return "{"+string.Join("|",list)+"}";
			}
			else
			{
				for(int j=0;j<list.Length;j++)
				{
					string tok=list[j];
					try
					{
						list[j]=tok.Substring(0,1).ToLower()+tok.Substring(1,tok.Length-1);
					}
					catch
                     {
                     }
				}
				return "{"+string.Join("|",list)+"}";
			}
		}
		
		/// <summary>
		/// Only ASCII A to Z count as upper case; accented capitals fall into the lower-case branch
		/// of replace_substring.
		/// </summary>
		private bool isUpper(char ch)
		{
			if(ch>='A' && ch<='Z')
				return true;
			else
				return false;
		}
	
		
		/// <summary>
		/// Copies the spin group currently selected to every other whole-word occurrence of
		/// FindText outside existing groups. ReplaceText is not used: the selection itself is the
		/// replacement, and it must start with '{'. With "{big|large}" selected and FindText "big",
		/// each other "big" becomes "{big|large}" and each "Big" becomes "{Big|Large}".
		/// </summary>
		public void ReplaceAll(string FindText,string ReplaceText)
		{
			
			if(rtbArticle.SelectedText.Length==0) return;
			if(rtbArticle.SelectedText.Substring(0,1)!="{") return;
			FindAndReplace(FindText,rtbArticle.SelectedText, true, false, true);
			
			rtbArticle.Focus();
		}
		/// <summary>
		/// Stores a new custom synonym and, when the synonym window is open, rebuilds its list for
		/// the window's current word: custom synonyms, a divider, then thesaurus synonyms.
		/// </summary>
		public void AddSynonym(string key,string value)
		{
			customsyn.addsyn(key,value);
			if(sw!=null)
			{
				string word=sw.Word;
				ArrayList custom=customsyn.getsyn(word);
				ArrayList synonyms=new ArrayList();
				ArrayList thesaurus=syninfo.GetSyn(word);
				if(custom!=null)
				{
					synonyms.AddRange(custom);
					synonyms.Add("----------------");
				}
				if(thesaurus!=null)
				{
					synonyms.AddRange(thesaurus);
				}
				if(synonyms!=null)
					sw.SetSyn(synonyms);
				else sw.Clear();
			}
		}
		
		/// <summary>
		/// Estimates how different two rewrites are. Text in the lines the diff reports as EQUAL is
		/// joined and counted as words, and that count is taken as a share of second's word count.
		/// With 20 words in second and 5 equal words, the result is 100 - 5*100/20 = 75. An empty
		/// second returns 0.
		/// </summary>
		private double UniquePC(string first,string second)
		{
			diff_match_patch dmp=new diff_match_patch();
			System.Collections.Generic.List<Diff> df= dmp.diff_lineMode(first,second);
			string strunq="";
			foreach(Diff df1 in df)
			{
				if(df1.operation==MagicArticleRewriter.Operation.EQUAL)
				{
					if(strunq=="")
					{
						strunq=df1.text.Trim();
					}	
					else
					{
						strunq=strunq+" "+df1.text.Trim();
					}
				}
			}
			string[] list=strunq.Split(new char[]{' '},StringSplitOptions.RemoveEmptyEntries);
			int uniq=list.Length;
			string[] list1=second.Split(new char[]{' '},StringSplitOptions.RemoveEmptyEntries);
			if(list1.Length==0) return 0;
			double pc=100-uniq*100d/list1.Length;
			return pc;
		}
		
		/// <summary>
		/// Rewrites the cleaned article once and shows the result in a new DocumentWindow, after
		/// closing the synonym window.
		/// </summary>
		void toolStripButton3_Click(object sender, EventArgs e)
		{
			CleanArticle();
			if(sw!=null) sw.Close();
			DocumentWindow dw=new DocumentWindow();
			dw.RewriteArticle(rtbArticle.Text);
			dw.Show();
		}
		
		/// <summary>
		/// Removes every ∙ marker by rewriting the whole text, which raises TextChanged and resets
		/// any formatting.
		/// </summary>
		private void CleanArticle()
		{
			string text=rtbArticle.Text;
			text=text.Replace("∙","");
			rtbArticle.Text=text;
		}
		
		void toolStripButton9_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// Copies the selection, or the whole article when nothing is selected, as plain Unicode
		/// text with the ∙ markers removed.
		/// </summary>
		void toolStripButton5_Click(object sender, EventArgs e)
		{
			DataObject cb = new DataObject();
			if(rtbArticle.SelectedText.Length>0)
			{
				cb.SetData(DataFormats.UnicodeText, rtbArticle.SelectedText.Replace("∙", ""));
			}
			else
			{
				cb.SetData(DataFormats.UnicodeText, rtbArticle.Text.Replace("∙", ""));
			}
				Clipboard.SetDataObject(cb);
		}
		
		/// <summary>
		/// Inserts clipboard text at the caret and forgets the save path. Text without any '{' is
		/// marked at once by DefineSyn.
		/// </summary>
		void toolStripButton6_Click(object sender, EventArgs e)
		{
			if(Clipboard.GetDataObject().GetDataPresent(DataFormats.UnicodeText))
			{
				rtbArticle.SelectedText=Clipboard.GetDataObject().GetData(DataFormats.UnicodeText).ToString();
				filepath="";
				if(!rtbArticle.Text.Contains("{"))
					DefineSyn();
			}
		}
		
		/// <summary>
		/// Copies the entire article, markers included, to the clipboard and then empties the box.
		/// </summary>
		void toolStripButton8_Click(object sender, EventArgs e)
		{
			DataObject cb = new DataObject();
			cb.SetData(DataFormats.UnicodeText, rtbArticle.Text);
			Clipboard.SetDataObject(cb);
			rtbArticle.Text="";
		}
		
		void toolStripButton11_Click(object sender, EventArgs e)
		{
			if(rtbArticle.CanUndo){
				rtbArticle.Undo();
			}
		}
		
		
		
		void toolStripButton10_Click(object sender, EventArgs e)
		{
			rtbArticle.Redo();
		}
		
		/// <summary>
		/// Save As: the text is cleaned first so no ∙ markers reach the file, it is written as
		/// plain text, and the chosen path is kept for Ctrl+S.
		/// </summary>
		void toolStripButton4_Click(object sender, EventArgs e)
		{
			CleanArticle();
			if(sw!=null) sw.Close();
			SaveFileDialog1.CreatePrompt=false;
			SaveFileDialog1.OverwritePrompt=true;
			SaveFileDialog1.FileName="myArticle";
			SaveFileDialog1.DefaultExt="txt";
			SaveFileDialog1.Filter="Text files (*.txt)|*.txt";
			DialogResult Result=SaveFileDialog1.ShowDialog();
			if(Result==DialogResult.OK){
				rtbArticle.SaveFile(SaveFileDialog1.FileName,RichTextBoxStreamType.PlainText);
				filepath=SaveFileDialog1.FileName;
				lbsave.Text=" Status: Article Saved";
			}
		}
		
		/// <summary>
		/// Opens an article; the filter index picks the importer: 2 for .doc, 3 for .docx, anything
		/// else loaded as plain text. filepath stays "" afterwards, so the first Ctrl+S asks for a
		/// file name. Text without any '{' is marked by DefineSyn.
		/// </summary>
		void toolStripButton1_Click(object sender, EventArgs e)
		{
			if(sw!=null) sw.Close();
			filepath="";
			OpenFileDialog ofd=new OpenFileDialog();
			ofd.DefaultExt="*.txt";
			ofd.Filter="Text files (*.txt)|*.txt|Microsoft Word (*.doc)|*.doc|Microsoft Word 2007(*.docx)|*.docx|All files(*.*)|*.*";
			if(ofd.ShowDialog()==DialogResult.OK && ofd.FileName.Length>0){
				if(ofd.FilterIndex==2)
				{
					mswordimporter.mswordimporter mi=new mswordimporter.mswordimporter();
					rtbArticle.Text=mi.ImportDoc(ofd.FileName);
					if(!rtbArticle.Text.Contains("{"))
					DefineSyn();
				}
				else if(ofd.FilterIndex==3)
				{
					mswordimporter.mswordimporter mi=new mswordimporter.mswordimporter();
					rtbArticle.Text=mi.ImportDocx(ofd.FileName);
					if(!rtbArticle.Text.Contains("{"))
					DefineSyn();
				}
				else
				{
					rtbArticle.LoadFile(ofd.FileName,RichTextBoxStreamType.PlainText);
					if(!rtbArticle.Text.Contains("{"))
					DefineSyn();
				}
			}
		}
		void toolStripButton12_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Mass rewrite. OK writes Quantity random rewrites, applying the template when one is set,
		/// as name0.txt, name1.txt and so on in the chosen folder. Yes requires a template and
		/// writes one article per template row, up to the first column's value count: Quantity 10
		/// with 6 values writes name0 to name5. Opening the folder afterwards is best-effort.
		/// </summary>
		void toolStripButton7_Click(object sender, EventArgs e)
		{
			if(sw!=null)sw.Close();
			CleanArticle();
			
			MassRewriteOptions mro=new MassRewriteOptions();
			
			DialogResult dr=mro.ShowDialog();
			
			if(dr==DialogResult.OK)
			{
				string apath=mro.Folderpath;
				int quantity=mro.Quantity;
				string aname=mro.Articlename;
				DocumentWindow dw=new DocumentWindow();
				for(int i=0;i<quantity;i++)
				{
					if(mro.templt!=null)
					{
						dw.RewriteArticle(rtbArticle.Text,mro.templt);
					}
					else
					{
						dw.RewriteArticle(rtbArticle.Text);
					}
					dw.SaveFile(apath+"\\"+aname+i.ToString()+".txt");
				}
				MessageBox.Show("Done!\r\nYour rewriten articles are stored in \r\n"+apath+" folder.","", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				
				try
				{
					System.Diagnostics.Process.Start(apath);
				}
				catch
				{
				}
			}
			if(dr==DialogResult.Yes)
			{
				if(mro.templt==null)
				{
					MessageBox.Show("The Template File was not Set!");
					return;
				}
				string apath=mro.Folderpath;
				int quantity=0;
				// The count is capped at the template's row count so row index i stays in range.
				if(mro.Quantity>mro.templt.ValuesCount(0))
				{
					quantity=mro.templt.ValuesCount(0);
				}
				else
				{
					quantity=mro.Quantity;
				}
				
				string aname=mro.Articlename;
				DocumentWindow dw=new DocumentWindow();
				for(int i=0;i<quantity;i++)
				{
					
					
					dw.RewriteArticle(rtbArticle.Text,mro.templt,i);
					
					dw.SaveFile(apath+"\\"+aname+i.ToString()+".txt");
					
				}
				MessageBox.Show("Done!\r\nYour rewriten articles are stored in \r\n"+apath+" folder.","", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				try
				{
					System.Diagnostics.Process.Start(apath);
				}
				catch{}
			}
			
		}
		
		void toolStripButton13_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Replaces the selection with the chosen synonym and selects the inserted text; nothing
		/// happens when the selection is empty.
		/// </summary>
		private void AddSynonyms_spin(string pSyn)
		{
			if(rtbArticle.SelectedText=="") return;
			int si=rtbArticle.SelectionStart;
			
			rtbArticle.SelectedText=pSyn;
			rtbArticle.Select(si,pSyn.Length);
			
		}
		
		/// <summary>
		/// Colours each {...} span blue: it finds a '{', scans forward to the next '}', colours
		/// that range and searches again after it. The loop stops once Find no longer leaves a lone
		/// "{" selected.
		/// </summary>
		public void SetColor_nospin()
		{
			int pos=0;
			rtbArticle.SuspendLayout();
			string ch;
			for(int i=0;i<rtbArticle.TextLength;i++)
			{
				rtbArticle.Find("{",pos,RichTextBoxFinds.MatchCase);
				if(rtbArticle.SelectedText!="{")
				{
					break;
				}
				int start=rtbArticle.SelectionStart;
				for(int j=start;j<rtbArticle.TextLength;j++)
				{
					ch=rtbArticle.Text.Substring(j,1);
					if(ch=="}")
					{
						rtbArticle.Select(start,j-start+1);
						rtbArticle.SelectionColor=Color.Blue;
						pos=start+rtbArticle.SelectionLength;
						break;
					}
				}
			}
			rtbArticle.ResumeLayout(true);
		}
		
		/// <summary>
		/// Opens the custom synonym manager on the same customsyn object that the lookups use, so
		/// edits take effect without a reload.
		/// </summary>
		void toolStripButton13_Click_1(object sender, EventArgs e)
		{
			if(sw!=null)sw.Close();
			Custom_Synonyms cs=new Custom_Synonyms();
			cs.SetSynDB(customsyn);
			cs.ShowDialog();
		}
		
		
		
		/// <summary>
		/// Refreshes the word count and the spun percentage. The work runs on a BackgroundWorker,
		/// but this method waits for it, so callers see the labels updated when it returns.
		/// </summary>
		private void updatewordsstat()
		{
			
			bool finished=false;
			int result=0;
			string txt=rtbArticle.Text.Trim();
			// The text is trimmed and captured before the worker starts, so the worker never
			// touches the control.
			using(BackgroundWorker worker =new BackgroundWorker())
			{
				worker.DoWork += (sender, args) =>
				{
					result=_updatewordsstat(txt);

				};
				worker.RunWorkerCompleted += (sender, args) =>
				{
					finished=true;

				};
				worker.RunWorkerAsync();
				// Polls every 100 ms and pumps messages with DoEvents. RunWorkerCompleted is
				// delivered through the UI message queue, so without the pump finished would never
				// become true. Other UI events can also run inside this wait.
				do
				{
					
					System.Threading.Thread.Sleep(100);
					Application.DoEvents();
				}while(!finished);
			}
			if(updatewordcount)
			{
				lbWordCount.Text="Words:"+word_count;
				if(word_count>0){
					lbSpinned.Text="Spun: "+result+"%";
				}else{
					lbSpinned.Text="Spun: 0%";
				}
			}
		}
		
		int word_count=0;
		int spin_count=0;
		/// <summary>
		/// Runs on the worker thread. word_count is the number of space-separated pieces in one
		/// _Rewrite(txt, true) result. The return value is the mean UniquePC over 10 pairs of
		/// independent _Rewrite(txt, false) results, truncated to an int; 73.9 shows as 73.
		/// </summary>
		int _updatewordsstat(string txt)
		{
			double pc=0;
			string str=DocumentWindow._Rewrite(txt,true);
			// Split without RemoveEmptyEntries, so consecutive spaces add empty pieces and an
			// empty string still counts as 1.
			word_count=str.Split(new char[]{' '}).Length;
			for(int i=0;i<10;i++)
			{
				string first=DocumentWindow._Rewrite(txt,false);
				string second=DocumentWindow._Rewrite(txt,false);
				
				pc+=UniquePC(first,second);
			}
			pc/=10;
			
			return (int)pc;
		}
		
		/// <summary>
		/// Saves the selected spin group as a token. The outer braces are removed, inner braces are
		/// dropped and "||" collapses to "|": "{Big|Large}" becomes "Big|Large". Mixed or
		/// upper-case text is stored again in lower case. A selection that does not start with '{',
		/// including an empty one, adds nothing.
		/// </summary>
		public void AddToken()
		{
			string text=rtbArticle.SelectedText;
			if(text.Substring(0,Math.Min(1,text.Length))=="{")
			{
				text=text.Substring(1,text.Length-2);
				text=text.Replace("{","").Replace("}","").Replace("||","|");
				if(text!="")
				{
					if(text==text.ToLower())
					{
						token.AddToken(text);
					}
					else
					{
						token.AddToken(text);
						token.AddToken(text.ToLower());
					}
				}
			}
		}
		
		/// <summary>
		/// Replaces the selection with the token wrapped in braces and selects the inserted group,
		/// whose length is the token's length plus 2.
		/// </summary>
		public void UseToken(string token)
		{
			
			int si=rtbArticle.SelectionStart;
			rtbArticle.SelectedText="{"+token+"}";
			rtbArticle.Select(si,token.Length+2);
			rtbArticle.Focus();
		}
		/// <summary>
		/// Builds a group from a multi-line sentence list, one alternative per line with CRs
		/// removed: "A\r\nB" becomes "{A|B}". The group replaces the selection and is then
		/// selected.
		/// </summary>
		public void SpinSentence(string sentence)
		{
			
			string[] words=sentence.Split('\n');
			string result="{"+String.Join("|",words).Replace("\r","")+"}";
			int si=rtbArticle.SelectionStart;
			rtbArticle.SelectedText=result;
			rtbArticle.Select(si,result.Length);
		}
		void toolStripButton14_Click(object sender, EventArgs e)
		{
			TokensForm tf=new TokensForm();
			if(sw!=null)sw.Close();
			tf.SetTokensList(token);
			tf.ShowDialog();
		
		}
		
		/// <summary>
		/// Same case change as UpToken, but the alternatives are rejoined with '|' only, without
		/// braces, so the result can serve as a regex alternation.
		/// </summary>
		private string UpToken2(bool isupper, string token)
		{
			string[] list=token.Split(new char[]{'|','{','}'},StringSplitOptions.RemoveEmptyEntries);
			if(isupper)
			{
				for(int j=0;j<list.Length;j++)
				{
					string tok=list[j];
					try
					{
						list[j]=tok.Substring(0,1).ToUpper()+tok.Substring(1,tok.Length-1);
					}
					catch
                     {
                     }
				}
				return string.Join("|",list);
			}
			else
			{
				for(int j=0;j<list.Length;j++)
				{
					string tok=list[j];
					try
					{
						list[j]=tok.Substring(0,1).ToLower()+tok.Substring(1,tok.Length-1);
					}
					catch
                     {
                     }
				}
				return string.Join("|",list);
			}
		}
		
		/// <summary>
		/// Applies the stored tokens to the whole article. Each token, such as "big|large", is used
		/// as an unescaped regex alternation, so a standalone "large" becomes "{big|large}" and a
		/// standalone "Large" becomes "{Big|Large}". Words already next to '{' or '|' are skipped.
		/// </summary>
		private void newtokens()
		{
			string text=rtbArticle.Text;
			Hashtable hash=token.GetTokensList();
			ArrayList list=new ArrayList(hash.Keys);
			ObjCompare cp=new ObjCompare();
			cp.ComparisonMethod=ObjCompare.ComparisonType.ID;
			// Tokens are applied in ObjCompare's ID order; an earlier token can wrap a word before
			// a later token sees it.
			list.Sort(cp);
			for(int i=0;i<list.Count;i++)
			{
				list[i]=list[i].ToString().Replace("||","|");
				// A trailing '|' would add an empty alternative to the pattern, which can match at
				// any word boundary, so it is removed.
				string s=list[i].ToString();
				if(s[s.Length-1].ToString()=="|")
				{
					s=s.Substring(0,s.Length-1);
					list[i]=s;
				}
				text=Regex.Replace(text,@"(?<!\||\{)\b("+list[i].ToString()+@")\b(?!\||\})","{"+list[i].ToString()+"}");
				text=Regex.Replace(text,@"(?<!\||\{)\b("+UpToken2(true,list[i].ToString())+@")\b(?!\||\})","{"+UpToken2(true,list[i].ToString())+"}");
			}
			rtbArticle.Text=text;
		}
		
		/// <summary>
		/// Extended token pass in four phases. Stop words are swapped for [[t]] placeholders so
		/// they cannot be matched. Token words are swapped for {k} (lower case) or {{k}}
		/// (capitalised) placeholders. Placeholders are expanded into token groups, trimmed to
		/// balance+1 alternatives unless "use all" is set. Finally the stop words are restored.
		/// Without mtdpurchased, or with an empty token file, it only informs the user.
		/// </summary>
		private void newtokens1()
		{
			if(!mtdpurchased)
			{
				MessageBox.Show("You did not get Magic Tokens yet. Discover it now!","",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				try
				{
					System.Diagnostics.Process.Start("http://www.vendor.example/mtokens/index.php");
				}
				catch
				{
				}
			}
			else
			{
				Hashtable hash=new Hashtable();
				StopWord.LoadStopWords(StopwordsfileName);
				string text=rtbArticle.Text;
				ArrayList list=LoadFullTokens();
				if(list.Count==0)
				{
					toolStripButton22.Visible=false;
					MessageBox.Show("Unable to load tokens database!","",MessageBoxButtons.OK,MessageBoxIcon.Stop);
					try
					{
						System.Diagnostics.Process.Start("http://www.vendor.example/mtokens/index.php");
					}
					catch
					{
					}
				}
				else
				{
					if(Globals.MS)
					{
						toolStripButton22.Visible=true;
					}
					bool best_fit=false;
					bool phrase_only=false;
					bool use_all=false;
					decimal balance=new decimal(3);
					TokensOptionsForm tof=new TokensOptionsForm();
					tof.ShowDialog();
					use_all=tof.useall;
					balance=tof.count;
					// Answering Yes leaves best_fit false, so only each token's first entry is
					// searched; No searches every entry of each token.
					if(MessageBox.Show("Would you like to apply Best Fit Tokens only?","Magic Article Rewriter",MessageBoxButtons.YesNo)==DialogResult.Yes)
						best_fit=false;
					else
						best_fit=true;
					
					if(MessageBox.Show("Would you like to spin phrases only?","Magic Article Rewriter",MessageBoxButtons.YesNo)==DialogResult.Yes)
						phrase_only=true;
					else
						phrase_only=false;
					
					ArrayList list_sw=new ArrayList(StopWord.GetItems().Values);
					for(int i=0;i<list.Count;i++)
					{
						hash.Add("["+i.ToString()+"]",list[i]);
					}
					// Each trimmed stop word is used as a regex without word boundaries, so it is
					// also replaced inside longer words; the last loop puts the same text back.
					for(int t=0;t<list_sw.Count;t++)
					{
						text=Regex.Replace(text,list_sw[t].ToString().Trim(),"[["+t.ToString()+"]]");
					}
					for(int k=0;k<list.Count;k++)
					{
						list[k]=list[k].ToString().Replace("||","|");
						string s=list[k].ToString();
						if(s[s.Length-1].ToString()=="|")
						{
							s=s.Substring(0,s.Length-1);
							list[k]=s;
						}
						string[] wds=list[k].ToString().Split(new char[]{'|','{','}'},StringSplitOptions.RemoveEmptyEntries);
						// With phrase_only set, single-word entries are skipped, so only
						// multi-word phrases are replaced.
						if(best_fit)
						{
							for(int i=0;i<wds.Length;i++)
							{
								if(phrase_only && !wds[i].ToString().Trim().Contains(" "))
								{
									continue;
								}
								else
								{
									try
									{
								        // Lowercase matches become {k} and capitalised ones {{k}},
								        // keyed by the token's index so the group can be expanded
								        // later. '[' in the lookbehind keeps placeholders
								        // untouched, and '.' in the lookahead skips a word
								        // directly before a period.
								        text=Regex.Replace(text,@"(?<!\||\{|\[)\b("+wds[i].ToString().Trim()+@")\b(?!\||\}|\]|\.)","{"+k.ToString()+"}");
									    text=Regex.Replace(text,@"(?<!\||\{|\[)\b("+UpToken2(true,wds[i].ToString().Trim())+@")\b(?!\||\}|\]|\.)","{{"+k.ToString()+"}}");
									}
									catch
								   {
								   }
								}
							}
						}
						else
						{
							if(phrase_only && !wds[0].ToString().Trim().Contains(" "))
							{
								continue;
							}
							text=Regex.Replace(text,@"(?<!\||\{|\[)\b("+wds[0].ToString().Trim()+@")\b(?!\||\}|\]|\.)","{"+k.ToString()+"}");
							text=Regex.Replace(text,@"(?<!\||\{|\[)\b("+UpToken2(true,wds[0].ToString().Trim())+@")\b(?!\||\}|\]|\.)","{{"+k.ToString()+"}}");
						}
						
					}
					
					// {{l}} is expanded before {l}; done the other way round, the inner {l} of
					// {{l}} would be replaced first and leave stray braces. Because the closing
					// brace must follow the digits directly, {1} never matches inside {10}.
					for(int l=0;l<list.Count;l++)
					{
						list[l]=list[l].ToString().Replace("||","|");
						string s=list[l].ToString();
						if(s[s.Length-1].ToString()=="|")
						{
							s=s.Substring(0,s.Length-1);
							list[l]=s;
						}
						if(use_all)
						{
							text=Regex.Replace(text,@"\{\{"+l.ToString()+@"\}\}","{"+UpToken2(true,list[l].ToString().Trim())+"}");
							text=Regex.Replace(text,@"\{"+l.ToString()+@"\}","{"+list[l].ToString().Trim()+"}");
						}
						else
						{
							string w=list[l].ToString().Trim();
							string[] words=w.Split(new char[]{'|'},StringSplitOptions.RemoveEmptyEntries);
							// Keeps the first min(count-1, balance)+1 alternatives: with balance 3
							// and "a|b|c|d|e" the group becomes "{a|b|c|d}".
							int si=Math.Min(words.Length-1,(int)balance);
							w="";
							for(int i=0;i<=si;i++)
							{
								if(w=="")
								{
									w=words[i];
								}
								else
								{
									w=w+"|"+words[i];
								}
							}
							text=Regex.Replace(text,@"\{\{"+l.ToString()+@"\}\}","{"+UpToken2(true,w.Trim())+"}");
							text=Regex.Replace(text,@"\{"+l.ToString()+@"\}","{"+w.Trim()+"}");
						}
						
					}
					
					// The literal brackets make [[1]] unable to match inside [[10]], so each
					// placeholder gets back its own stop word.
					for(int i=0;i<list_sw.Count;i++)
					{
						text=Regex.Replace(text,@"\[\["+i.ToString()+@"\]\]",list_sw[i].ToString().Trim());
					}
					
					rtbArticle.Text=text;
				}
			}
		}
		private bool DownloadDB()
		{
			return true;
		}
		
		/// <summary>
		/// Reads the extended token file line by line. It returns an empty list when the feature is
		/// not purchased or the file cannot be read, and callers treat an empty list as no
		/// database.
		/// </summary>
		private ArrayList LoadFullTokens()
		{
			ArrayList list=new ArrayList();
			if(!mtdpurchased)return list;
			
			if(!File.Exists(apppath+"\\magictokens_new.txt"))
			{
				DownloadDB();
			}
			try
			{
				
				StreamReader sr=new StreamReader(apppath+"\\magictokens_new.txt");
				string line="";
				while(line!=null)
				{
					line=sr.ReadLine();
					if(line!=null)
					{
						list.Add(line);
					}
				}
				sr.Close();
				
			}
			catch
			{
			}
			return list;
			
		}
		
		
		void toolStripButton15_Click(object sender, EventArgs e)
		{
			CleanArticle();
			newtokens();
		}
		
		void toolStripButton16_Click(object sender, EventArgs e)
		{
			if(sw!=null)sw.Close();
			CleanArticle();
			DocumentWindow dw=new DocumentWindow();
			dw.ExportArticle(rtbArticle.Text);
			dw.Show();
		}
		
		void rtbArticle_KeyDown(object sender, KeyEventArgs e)
		{
		}
		/// <summary>
		/// Finds the spin group around the caret and returns the index of the alternative that
		/// holds the caret, leaving the whole group selected. In "{big|large|huge}" with the caret
		/// in "huge", two '|' lie before it, so the result is 2. When the surrounding text does not
		/// contain exactly one '{' and one '}', the original selection is restored and -1 is
		/// returned.
		/// </summary>
		public int SelectToken()
		{
			TextRange=tomDoc.Selection;
			int si=tomDoc.Selection.Start;
			int se=tomDoc.Selection.End;
			object start = "{";
		    object end="}";
			int open_brs=0;
			int close_brs=0;
			// Searches up to 500 characters back for '{' and forward for '}'. i is the negative
			// distance the start moved, so Math.Abs(i) later counts characters from the group
			// start.
			int i=TextRange.MoveStartUntil(ref start,-500);
			int j=TextRange.MoveEndUntil(ref end,500);
			// Unit 1 is one character; these widen the range by one on each side so the braces
			// themselves are included.
			TextRange.MoveStart(1,-1);
			TextRange.MoveEnd(1,1);
			if(TextRange.Text!=null)
			{
				open_brs=CharOccurs(TextRange.Text,'{');
				close_brs=CharOccurs(TextRange.Text,'}');
			}
			if(open_brs==1 && close_brs==1)
			{
				// The text from '{' up to the caret; the number of '|' in it is the zero-based
				// alternative index.
				string pht=TextRange.Text.Substring(0,Math.Abs(i));
				int pht_idx=pht.Length-pht.Replace("|","").Length;
				return pht_idx;
			}
			else
			{
				tomDoc.Selection.Start=si;
				tomDoc.Selection.End=se;
				return -1;
			}
		}
		
		/// <summary>
		/// Counts occurrences of one character in a string; an empty string gives 0.
		/// </summary>
		public static int CharOccurs(string stringToSearch, char charToFind)
        {
            int i = 0;
            char[] chars = stringToSearch.ToCharArray();

            foreach (char ch in chars)
            {   
                if (ch == charToFind)
                {
                    i++;
                }
            }

            return i;
        }
		/// <summary>
		/// Runs on both single and double clicks. In remove-tokens mode it edits the clicked group.
		/// Otherwise it widens a click to the whole word, or to a whole ∙-marked phrase, so the
		/// selection suits SetSynonyms.
		/// </summary>
		void rtbArticle_Click_1(object sender, EventArgs e)
		{
			if(!AutoWordSelect) return;
			// Remove-tokens mode. Ctrl+click drops only the clicked alternative:
			// "{big|large|huge}" clicked on "large" becomes "{big|huge}", and a single survivor
			// stays without braces. A plain click collapses the whole group to its first
			// alternative, "big".
			if(toolStripButton21.Checked)
			{
				int idx=SelectToken();
				if(idx>=0)
				{
					string[] words=rtbArticle.SelectedText.Split(new char[]{'|','{','}'},StringSplitOptions.RemoveEmptyEntries);
					int indx=0;
					string phrase="";
					foreach(string word in words)
					{
						if(indx!=idx)
						{
							if(phrase!="")
							{
								phrase=phrase+"|"+word;
							}
							else
							{
								phrase=word;
							}
						}
						indx++;
					}
					string[] p=phrase.Split(new char[]{'|','{','}'},StringSplitOptions.RemoveEmptyEntries);
                	if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                	{
						if(p.Count()>1)
						{
							rtbArticle.SelectedText="{"+phrase+"}";
						}
						else
						{
							rtbArticle.SelectedText=phrase;
						}
					}
					else
					{
						rtbArticle.SelectedText=words[0];
					}
				}
			}
			else
			{
				if(!AutoWordSelect) return;
				TextRange=tomDoc.Selection;
				// Unit 2 widens the selection to the word under the caret; the next line trims
				// trailing spaces off the selection length.
				TextRange.Expand(2);
				rtbArticle.SelectionLength=rtbArticle.SelectedText.TrimEnd(new char[]{' '}).Length;
				// Brown text is treated as part of a ∙-marked phrase. With no marker in the
				// selection, both ends move out to the surrounding markers; otherwise only the end
				// without a marker is extended.
				if(rtbArticle.SelectionColor==Color.Brown && !rtbArticle.SelectedText.Contains("∙"))
				{
					object eh="∙";
					TextRange.MoveEndUntil(ref eh,500);
				    TextRange.MoveStartUntil(ref eh,-500);
				    TextRange.MoveEnd(1,1);
				    TextRange.MoveStart(1,-1);
				}
				else
				{
					if(rtbArticle.SelectionColor==Color.Brown && !rtbArticle.SelectedText.StartsWith("∙"))
					{
						object eh="∙";
						TextRange.MoveStartUntil(ref eh,-500);
					    TextRange.MoveStart(1,-1);
					}
					if(rtbArticle.SelectionColor==Color.Brown && !rtbArticle.SelectedText.EndsWith("∙"))
					{
						object eh="∙";
						TextRange.MoveEndUntil(ref eh,500);
					    TextRange.MoveEnd(1,1);
					}
				}
			}
		}
		
		void rtbArticle_SelectionChanged_1(object sender, EventArgs e)
		{
			
		
		}
		
		void rtbArticle_MouseUp_1(object sender, MouseEventArgs e)
		{
			SetSynonyms();
		}
		
		/// <summary>
		/// Each edit, including every programmatic rewrite of Text, marks the article unsaved and
		/// recomputes the statistics.
		/// </summary>
		void rtbArticle_TextChanged(object sender, EventArgs e)
		{
			lbsave.Text=" Status: Article Changed. Use Ctrl+S to save work in progress";
			updatewordsstat();
		}
		
		
		/// <summary>
		/// Resolves every spin group to its first alternative to count words. spin_count is the
		/// number of words in the chosen alternatives, and word_count is the number of words in the
		/// resolved text.
		/// </summary>
		public void RewriteOne()
		{
			string text=rtbArticle.Text;
			// The character class has no braces, so a match is always an innermost group with
			// nothing nested inside it.
			Regex reg=new Regex(@"\{[\w|\p{Pc}*|\p{Pd}*|\p{Pf}*|\p{Pi}*|\p{Po}*|?\(\[\)\]|\p{S}*|\p{Z}*]+\}");
			
			MatchCollection mc;
			mc=reg.Matches(text, 0);
			
			int spincount_ = 0;
			// Two passes. The second re-matches after inner groups are resolved, so groups nested
			// one level deep are also resolved: "{a {b|c}|d}" becomes "{a b|d}" and then "a b".
			for(int j=0;j<2;j++)
			{
				int l = 0;
				for (int i = 0; i < mc.Count; i++) {
					
					string[] words = mc[i].ToString().Substring(1, mc[i].ToString().Length - 2).Split(new char[]{ '|' });
					string res = words[0];
					MatchCollection wordmatch=regwordcount.Matches(words[0]);
					spincount_+=wordmatch.Count;
					
					
					
					// Match indexes refer to the text before this pass. l accumulates how much
					// each replacement shrank the text: in "x {b|c} y {e|f}", after "{b|c}"
					// becomes "b", l is 4, so the match found at 10 is cut at 6.
					text = text.Substring(0, mc[i].Groups[0].Index - l) + res + text.Substring(mc[i].Groups[0].Index - l + mc[i].Length);
					
					l = l + mc[i].Length - res.Length;
				}
				mc=reg.Matches(text,0);
			}
			spin_count=spincount_;
			MatchCollection mcw=regwordcount.Matches(text);
			word_count=mcw.Count;
		}
		
		/// <summary>
		/// Closes the form with an OK result; the button sits on panel1, which SetFunctionalities
		/// shows in both modes.
		/// </summary>
		void button1_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}
		
		
		void toolStripButton17_Click(object sender, EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start(apppath+"\\MAR User Guide.pdf");
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Obtains the ITextDocument interface for rtbArticle. EM_GETOLEINTERFACE writes the
		/// control's IRichEditOle pointer into a buffer, QueryInterface asks that object for
		/// ITextDocument, and the result is wrapped as a managed tom.ITextDocument. Any failure
		/// falls back to the managed wrapper in the catch block.
		/// </summary>
		void getrtbinterface()
		{
			// One pointer-sized unmanaged slot, zeroed, for the message to write the interface
			// pointer into; it is freed in the outer finally block.
			IntPtr lpOle = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(System.Runtime.InteropServices.Marshal.SizeOf(typeof(IntPtr)));
			System.Runtime.InteropServices.Marshal.WriteIntPtr(lpOle, IntPtr.Zero);

			//Get the pointer dynamically
			try
			{
				if ( SendMessage( rtbArticle.Handle, EM_GETOLEINTERFACE, IntPtr.Zero, lpOle ) != 0 )    
				{ 
					IntPtr pOle = System.Runtime.InteropServices.Marshal.ReadIntPtr(lpOle);
					try
					{
						// Interface ID of ITextDocument; the pointer QueryInterface returns is
						// stored in IRichEditOlePtr.
						Guid iTextDocGuid = new Guid("8CC497C0-A1DF-11CE-8098-00AA0047BE5D"); 
						System.Runtime.InteropServices.Marshal.QueryInterface(pOle, ref iTextDocGuid, out IRichEditOlePtr); 
						tomDoc=(tom.ITextDocument)System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(IRichEditOlePtr,typeof(tom.ITextDocument));
					}
					finally
					{
						// The IRichEditOle reference returned by the message is released whether
						// or not the query succeeded; only the ITextDocument reference is kept.
						System.Runtime.InteropServices.Marshal.Release(pOle); 
					}
				}
				else
				{
					throw new Exception("EM_GETOLEINTERFACE failed.");
				}
			}
			catch (Exception)
			{
				// No RichEdit OLE interface (Mono has no user32): the text object model over the box itself.
				tomDoc=new tom.TextDocument(rtbArticle);
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeCoTaskMem(lpOle);
			}
			
		}
		
		
		void MainWindow_Activated(object sender, EventArgs e)
		{
			rtbArticle.Focus();
		}
		
		void spinningWindowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MessageBox.Show("sdf");
		}
		NetSpell.SpellChecker.Dictionary.WordDictionary wordDictionary;
		NetSpell.SpellChecker.Spelling spelling;
		/// <summary>
		/// Spell-checker callback: deletes the reported word at its text index, then restores the
		/// previous selection. The saved position is clamped to the new text length, and the length
		/// becomes 0 if it would reach past the end.
		/// </summary>
		void spelling_DeletedWord(object sender, NetSpell.SpellChecker.SpellingEventArgs e)
		{
			int old_pos=rtbArticle.SelectionStart;
			int old_len=rtbArticle.SelectionLength;
    		this.rtbArticle.Select(e.TextIndex, e.Word.Length);
    		this.rtbArticle.SelectedText="";
    		if(old_pos>rtbArticle.Text.Length)old_pos=rtbArticle.Text.Length;
    		if(old_pos+old_len>rtbArticle.Text.Length)old_len=0;
    		rtbArticle.Select(old_pos,old_len);
		}
		
		void spelling_ReplacedWord(object sender, NetSpell.SpellChecker.ReplaceWordEventArgs e)
		{
			int old_pos=rtbArticle.SelectionStart;
			int old_len=rtbArticle.SelectionLength;
    		this.rtbArticle.Select(e.TextIndex, e.Word.Length);
    		this.rtbArticle.SelectedText=e.ReplacementWord;
    		if(old_pos>rtbArticle.Text.Length)old_pos=rtbArticle.Text.Length;
    		if(old_pos+old_len>rtbArticle.Text.Length)old_len=0;
    		rtbArticle.Select(old_pos,old_len);
		}
		
		/// <summary>
		/// Points the dictionary at the dic folder beneath the executable, which replaces the
		/// designer value, and spell-checks a copy of the article; corrections come back through
		/// the DeletedWord and ReplacedWord handlers.
		/// </summary>
		void toolStripButton18_Click(object sender, EventArgs e)
		{
			wordDictionary.DictionaryFolder=apppath+"\\dic";
			
			spelling.Text = rtbArticle.Text;
			spelling.SpellCheck();
		}
		
		/// <summary>
		/// Ctrl+S. With no remembered path it opens the Save As dialog; otherwise it cleans the
		/// text and overwrites the remembered file.
		/// </summary>
		void saveFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(filepath=="")
			{
				toolStripButton4_Click(this,null);
			}
			else
			{
				CleanArticle();
				rtbArticle.SaveFile(filepath,RichTextBoxStreamType.PlainText);
				lbsave.Text=" Status: Article Saved";
			}
		}
		
		void toolStripButton19_Click(object sender, EventArgs e)
		{
			CleanArticle();
			newtokens1();
		}
		
		/// <summary>
		/// Toggles remove-tokens mode, which changes what rtbArticle_Click_1 does, along with the
		/// button caption, status hint and cursor.
		/// </summary>
		void toolStripButton21_Click(object sender, EventArgs e)
		{
			toolStripButton21.Checked=!toolStripButton21.Checked;
			if(toolStripButton21.Checked)
			{
				toolStripButton21.Text="Disable Remove Tokens Mode";
				lbtokens.Text="Remove Tokens Mode Enabled  - Hold Ctrl key to remove just one word";
			}
			else
			{
				toolStripButton21.Text="Enable Remove Tokens Mode";
				lbtokens.Text="";
			}
			if(toolStripButton21.Checked)
			{
				rtbArticle.Cursor = System.Windows.Forms.Cursors.Hand;
			}
			else
			{
				rtbArticle.Cursor = System.Windows.Forms.Cursors.Arrow;
			}
		}
		
		
		void toolStripButton22_Click(object sender, EventArgs e)
		{
			StopWords stopwordsform=new StopWords();
			stopwordsform.ShowDialog();
		}
		
		/// <summary>
		/// Merges a second article into the current one as spin groups, either sentence by sentence
		/// or paragraph by paragraph depending on the dialog's choice.
		/// </summary>
		void toolStripButton23_Click(object sender, EventArgs e)
		{
			CleanArticle();
			Combine_Articles ca=new Combine_Articles();
			ca.Sentences_mode=Sentences_mode;
			ca.original_article=rtbArticle.Text;
			if(ca.ShowDialog()==DialogResult.OK)
			{
				Sentences_mode=ca.Sentences_mode;
				if(Sentences_mode)
				{
					string result="";
					string text1=rtbArticle.Text;
					// Splitting on CR and LF with RemoveEmptyEntries drops blank lines, so
					// paragraphs are paired by position among non-empty lines.
					string[] list1=text1.Split(new char[]{'\n','\r'}, StringSplitOptions.RemoveEmptyEntries);
					string text2=ca.GetText();
					string[] list2=text2.Split(new char[]{'\n','\r'}, StringSplitOptions.RemoveEmptyEntries);
					for(int i=0;i<list1.Length;i++)
					{
						// Splitting removes the '.', '!' and '?' terminators and each combined
						// sentence is closed with '.'. "A. B." with "C. D." gives "{A|C}.{ B|
						// D}.", keeping the spaces that followed each period.
						string[] sent1=list1[i].Split(new char[]{'.','!','?'}, StringSplitOptions.RemoveEmptyEntries);
						// A paragraph or sentence the second article lacks leaves the first one's as it is.
						string[] sent2=i<list2.Length?list2[i].Split(new char[]{'.','!','?'}, StringSplitOptions.RemoveEmptyEntries):new string[0];
						for(int j=0;j<sent1.Length;j++)
						{
							// Sentences that have no counterpart in the second article are kept
							// unchanged, with '.' appended.
							if(j>=sent2.Length)
							{
								result=result+sent1[j]+".";
							}
							else if(sent1[j].StartsWith("{"))
							{
								
								// A sentence that already starts with a group loses its first and
								// last characters, so the new alternative joins the same group:
								// "{a|b}" with "c" gives "{a|b|c}".
								string temp=sent1[j].Substring(1,sent1[j].Length-2);
								result=result+"{"+temp+"|"+sent2[j]+"}.";
							}
							else
							{
								result=result+"{"+sent1[j]+"|"+sent2[j]+"}.";
							}
						}
						result+="\r\n\r\n";
					}
					rtbArticle.Text=result;
				}
				else
				{
					string text1=rtbArticle.Text;
					string[] list1=text1.Split(new char[]{'\n','\r'}, StringSplitOptions.RemoveEmptyEntries);
					string text2=ca.GetText();
					string[] list2=text2.Split(new char[]{'\n','\r'}, StringSplitOptions.RemoveEmptyEntries);
					// Unequal paragraph counts need confirmation; declining leaves the article
					// untouched.
					if(list1.Length!=list2.Length)
					{
						if(MessageBox.Show("Paragraphs count in two articles is not the same\r\n Would you like to combine them?","MAgic Article Rewriter",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
						{
							rtbArticle.Text=CombineArticles(list1,list2);
						}
					}
					else
					{
						rtbArticle.Text=CombineArticles(list1,list2);
						
					}
				}
			}
		}

		
		/// <summary>
		/// Pairs paragraphs by index as "{first|second}" followed by a blank line. Paragraphs of
		/// the first article that are blank after trimming are dropped, extra paragraphs of the
		/// first are kept as they are, and extra paragraphs of the second are ignored.
		/// </summary>
		private string CombineArticles(string[] first, string[] second)
		{
			string result="";
			for(int i=0;i<first.Length;i++)
			{
				if(second.Length>i)
				{
					string first_=first[i].Trim();
					if(first_!="")
					{
						string second_=second[i].Trim();
						string s=first_.Substring(0,1);
						string e=first_.Substring(first_.Length-1,1);
						// A paragraph that is already one whole group is unwrapped, so "{a|b}"
						// with "c" becomes "{a|b|c}" rather than a nested group.
						if(s=="{" && e=="}")
						{
							first_=first_.Substring(1,first_.Length-2);
						}
						result=result+"{"+first_+"|"+second_+"}\r\n\r\n";
					}
				}
				else
				{
					result=result+first[i].Trim()+"\r\n\r\n";
				}
			}
			return result;
		}

		
		
		void createBacklinkToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddForm2 af=new AddForm2();
			af.SetLabelText("URL:");
			af.SetText("http://");
			af.SetAnchor(rtbArticle.SelectedText);
			if(af.ShowDialog()==DialogResult.OK)
			{
				rtbArticle.SelectedText="<a href=\""+af.word+"\">"+af.anchor+"</a>";
			}
		}
		/// <summary>
		/// Tab navigation entry point; it does nothing until MainWindow_Load has set TextRange.
		/// </summary>
		public void Move(bool forward)
		{
			if(TextRange==null) return;
			if(forward)
			{
				MoveForward();
			}
			else
			{
				MoveBackward();
			}
		}
		/// <summary>
		/// Moves the selection to the previous spin unit and refreshes SetSynonyms. The selection
		/// collapses to one character before the current start and steps past '.' or ','. It then
		/// widens to the delimiters of spin_mode, keeps spin groups and ∙ phrases whole, and trims
		/// a trailing '.' or ','.
		/// </summary>
		private void MoveBackward()
		{
			int si=rtbArticle.SelectionStart-1;
			tomDoc.Selection.End=si;
			tomDoc.Selection.Start=si;
			if(si>0 && si<rtbArticle.Text.Length)
			{
				// Mode 1 also steps back over line breaks and sentence punctuation, at most 20
				// steps each, so the selection lands in the previous sentence's text.
				if(rtbArticle.Text.Substring(si-1,1)=="." || rtbArticle.Text.Substring(si-1,1)==",")
				{
					if(spin_mode==0)
					{
						tomDoc.Selection.Start=si-1;
					}
					if(spin_mode==1)
					{
						tomDoc.Selection.Start=si-1;
						for(int k=0;k<20;++k)
						{
							if(rtbArticle.SelectedText=="." || rtbArticle.SelectedText=="!" || rtbArticle.SelectedText=="?")
							{
								tomDoc.Selection.Start-=1;
								tomDoc.Selection.End-=1;
							}	
							else 
								break;
						}
					}
				}
				if(spin_mode==1)
				{
					for(int k=0;k<20;++k)
					{
						if(rtbArticle.Text.Substring(si-1,1)=="\n" || rtbArticle.Text.Substring(si-1,1)=="?" || rtbArticle.Text.Substring(si-1,1)=="!")
						{
							tomDoc.Selection.Start-=1;
							tomDoc.Selection.End-=1;
						}	
						else 
							break;
					}
					for(int k=0;k<20;++k)
					{
						if(rtbArticle.SelectedText=="." || rtbArticle.SelectedText=="!" || rtbArticle.SelectedText=="?")
						{
							tomDoc.Selection.Start-=1;
							tomDoc.Selection.End-=1;
						}	
						else 
							break;
					}
				}
			}
			
			int start = tomDoc.Selection.Start;
		     int end = tomDoc.Selection.End;
		     object start_str=null;
		     object end_str=null;
		     if(spin_mode==0)
		     {
		     	start_str = 8;
		    	end_str = 8;
		     }
		     else
		     {
		     	start_str = ".!?";
		    	end_str = ".!?";
		     }
		     object end_br = "}";
		     object start_br="{";
		     object sentence="∙";
		     int j=TextRange.MoveEndUntil(ref end_str,1500);
		     int i=TextRange.MoveStartUntil(ref start_str,-1500);
		// A return of 0 means no delimiter was found behind the caret, so the start is moved back
		// to position 0.
		if(i==0)
		     {
		     	TextRange.MoveStart(1,-tomDoc.Selection.Start);
		     }
		     // A selection holding '{' but no '}' is extended to include the closing brace; the
		     // next block does the reverse for '}' without '{'. Either way a spin group is never
		     // split.
		     if(rtbArticle.SelectedText.Contains("{") && !rtbArticle.SelectedText.Contains("}"))
		     {
		     	j=TextRange.MoveEndUntil(ref end_br,1500);
		     	TextRange.MoveEnd(1,1);
		     }
		     if(!rtbArticle.SelectedText.Contains("{") && rtbArticle.SelectedText.Contains("}"))
		     {
		     	end=tomDoc.Selection.End;
		     	j=TextRange.MoveStartUntil(ref start_br,-1500);
		     	TextRange.MoveStart(1,-1);
		     }
		     if(rtbArticle.SelectedText.EndsWith(".") || rtbArticle.SelectedText.EndsWith(","))
		     {
		     	TextRange.MoveEnd(1,-1);
		     }
		     // A phrase that ends with its closing ∙ but lacks the opening one is extended back to
		     // include it.
		     if(rtbArticle.SelectedText.EndsWith("∙") && !rtbArticle.SelectedText.StartsWith("∙"))
		    {
		     	end=tomDoc.Selection.End;
		     	j=TextRange.MoveStartUntil(ref sentence,-1500);
		     	TextRange.MoveStart(1,-1);
		    }
		     // Mode 1 drops leading line breaks (up to 20) and spaces (up to 10) so the sentence
		     // starts at its first character.
		     if (spin_mode==1)
		     {
		     	
		     	for(i=0;i<20;++i)
		     	{
		     		if(rtbArticle.SelectedText.StartsWith("\n"))
		     		{
		     			TextRange.MoveStart(1,1);
		     			
		     		}
		     		else
		     			break;
		     	}
		     	for(i=0;i<10;++i)
		     	{
		     		if(rtbArticle.SelectedText.StartsWith(" "))
		     		{
		     			TextRange.MoveStart(1,1);
		     			
		     		}
		     		else
		     			break;
		     	}
		     }
		     
		     SetSynonyms();
		}
		/// <summary>
		/// Forward counterpart of MoveBackward. It starts one character past the end of the current
		/// selection, skips a following '.' or ',' and a blank line, widens to the delimiters of
		/// spin_mode and keeps groups and ∙ phrases whole. Mode 1 also trims the edges, and
		/// SetSynonyms is refreshed at the end.
		/// </summary>
		private void MoveForward()
		{
			// Begins one character after the selection's end, past the separator that follows the
			// current unit.
			int si=rtbArticle.SelectionStart+rtbArticle.SelectedText.Length+1;
			tomDoc.Selection.Start=si;
			if(si>0 && si<rtbArticle.Text.Length)
			{
				if(spin_mode==0)
				{
					if((rtbArticle.Text.Substring(si-1,1)=="." || rtbArticle.Text.Substring(si-1,1)==","))
					{
						if(rtbArticle.Text.Substring(si).StartsWith("\n\n") )
						{
							tomDoc.Selection.Start=si+2;
						}
						else
							tomDoc.Selection.Start=si+1;
					}
				}
				// In mode 1 a following blank line makes the start jump 5 characters.
				if (spin_mode==1)
				{
					if (rtbArticle.Text.Substring(si).StartsWith("\n\n") )
					{
						tomDoc.Selection.Start=si+5;
					}
				}
			}
			
			
			int start = tomDoc.Selection.Start;
		     int end = tomDoc.Selection.End;
		     object end_str = null;
		     object start_str=null;
		     if(spin_mode==0)
		     {
		     	start_str = 8;
		    	end_str = 8;
		     }
		     else
		     {
		     	start_str = ".!?";
		    	end_str = ".!?";
		     }
		     object end_br = "}";
		     object start_br="{";
		     object sentence="∙";
		     // The start is widened back first and the end forward second; when no delimiter lies
		     // behind, the start goes to position 0.
		     int i=TextRange.MoveStartUntil(ref start_str,-1500);
		     if(i==0)
		     {
		     	TextRange.MoveStart(1,-tomDoc.Selection.Start);
		     }
		     
		     int j=TextRange.MoveEndUntil(ref end_str,1500);
		     if(rtbArticle.SelectedText.Contains("{") && !rtbArticle.SelectedText.Contains("}"))
		     {
		     	j=TextRange.MoveEndUntil(ref end_br,1500);
		     	TextRange.MoveEnd(1,1);
		     }
		     if(!rtbArticle.SelectedText.Contains("{") && rtbArticle.SelectedText.Contains("}"))
		     {
		     	j=TextRange.MoveStartUntil(ref start_br,-1500);
		     	TextRange.MoveStart(1,-1);
		     }
		     if(rtbArticle.SelectedText.EndsWith(".") || rtbArticle.SelectedText.EndsWith(","))
		     {
		     	TextRange.MoveEnd(1,-1);
		     }
		     // A phrase that starts with its opening ∙ but lacks the closing one is extended
		     // forward to include it.
		     if(rtbArticle.SelectedText.StartsWith("∙")&&!rtbArticle.SelectedText.EndsWith("∙"))
		    {
		     	j=TextRange.MoveEndUntil(ref sentence,1500);
		     	TextRange.MoveEnd(1,1);
		     }
		     if(rtbArticle.SelectedText.Contains("\n\n"))
		     {
		     	int k=rtbArticle.SelectedText.IndexOf("\n\n");
		     	TextRange.MoveEnd(1,-k+2);
		     }
		     // Mode 1 trims leading line breaks and spaces, then up to 10 trailing spaces and
		     // sentence marks.
		     if (spin_mode==1)
		     {
		     	for(i=0;i<20;++i)
		     	{
		     		if(rtbArticle.SelectedText.StartsWith("\n"))
		     		{
		     			TextRange.MoveStart(1,1);
		     			
		     		}
		     		else
		     			break;
		     	}
		     	for(i=0;i<10;++i)
		     	{
		     		if(rtbArticle.SelectedText.StartsWith(" "))
		     		{
		     			TextRange.MoveStart(1,1);
		     			
		     		}
		     		else
		     			break;
		     	}
		     	for(i=0;i<10;++i)
		     	{
		     		if(rtbArticle.SelectedText.EndsWith(" ") || rtbArticle.SelectedText.EndsWith("!") || rtbArticle.SelectedText.EndsWith(".") || rtbArticle.SelectedText.EndsWith("?"))
		     		{
		     			TextRange.MoveEnd(1,-1);
		     		}
		     		else
		     			break;
		     	}
		     }
		     
		     
		     SetSynonyms();
		}
		
		/// <summary>
		/// Lets the base class see the key first, then takes over Tab for forward navigation and
		/// Shift+Tab for backward navigation, returning true so neither key reaches any other
		/// handler.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			bool res=base.ProcessDialogKey(keyData);
			if(keyData==Keys.Tab)
			{
				Move(true);
				return true;
			}
			else if(keyData==(Keys.Shift|Keys.Tab))
			{
				Move(false);
				return true;
			}
			else if(keyData==(Keys.Control|Keys.ControlKey))
			{
				// Pressing Ctrl alone copies the selected spin group to every other occurrence of
				// the synonym window's current word.
				if(sw!=null)
				{
					ReplaceAll(sw.Word,"");
				}
				return true;
			}
			return res;
		}
		
		void toolStripButton24_Click(object sender, EventArgs e)
		{
			DefineSyn();
		}
		
		/// <summary>
		/// Marks phrases that have known synonyms by wrapping them as ∙phrase∙. From each chunk
		/// start it tries phrases of 1 to 4 words and keeps the longest one found in the custom or
		/// thesaurus keys, compared in lower case. When none is found, the first word is copied as
		/// it is and the scan restarts after it. The marked text replaces the article and is also
		/// returned.
		/// </summary>
		private string DefineSyn()
		{
			string article=rtbArticle.Text;
			Hashtable hash=new Hashtable();
			// Keys from both sources go into one hashtable, duplicates skipped, for constant-time
			// phrase lookups.
			ArrayList list=customsyn.GetWordsList();
			list.AddRange(syninfo.GetSynKeys());
			foreach(string w in list)
			{
				if(!hash.ContainsKey(w)) hash.Add(w,w);
			}
			
			ArrayList phrase_words=new ArrayList();
			ArrayList separator=new ArrayList();
			int cnt=0;
			StringBuilder sb=new StringBuilder();
			bool space_at_end=false;
			
			// Characters that end a phrase; a phrase never runs across punctuation, braces, quotes
			// or a line break.
			separator.Add("|");
			separator.Add("}");
			separator.Add(",");
			separator.Add(":");
			separator.Add(";");
			separator.Add("|");
			separator.Add("\"");
			separator.Add("(");
			separator.Add(")");
			separator.Add("{");
			separator.Add("}");
			separator.Add("\r");
			separator.Add("\n");
			separator.Add(".");
			separator.Add("!");
			separator.Add("?");
			// A space is appended below so the last word still gets flushed; it is removed at the
			// end unless the article already ended with a space.
			if(article.EndsWith(" "))
			{
				space_at_end=true;
			}
			string lastword="";
			int idx=0;
			int start_idx=0;
			int last_idx=0;
			article+=" ";
			string delim="";
			while(idx<article.Length)
			{
				string cur_char=article.Substring(idx,1);
				if(cur_char==" "  || separator.Contains(cur_char) || idx==article.Length-1)
				{
					// The substring runs from the chunk start, not from the last word start, so it
					// grows word by word: "the", "the quick", "the quick fox".
					string word=article.Substring(start_idx,idx-start_idx);
					cnt++;
					// Only the first four words of a chunk are looked up. last_idx marks the end
					// of the first word and its delimiter, so a chunk with no match can advance by
					// exactly one word.
					if(cnt<5)
					{
						
						if(cnt==1)
						{
							last_idx=idx+1;
						}
						string word_l=word.ToLower().Trim();
						if(word_l.Length>0 && hash.ContainsKey(word_l.ToString()))
						{
							lastword=word;
							delim=cur_char;
						}
					}
					
					// A chunk is flushed after 4 words, at any separator, or at the end of the
					// text. For "the quick fox." with only "quick" known, "the " is copied first;
					// the next chunk matches "quick" and emits "∙quick∙ ", then "fox." follows,
					// giving "the ∙quick∙ fox.".
					if(cnt==4 || separator.Contains(cur_char) || idx==article.Length-1)
					{
						if(lastword.Length>0)
						{
							
							// Leading spaces stay outside the markers, so "  quick" is emitted as
							// "  ∙quick∙".
							if(lastword.StartsWith(" "))
							{
								for(int i=0,len=lastword.Length-1;i<=len;++i)
								{
									if(lastword.Substring(i,1)!=" ")
									{
										sb.Append(lastword.Substring(0,i));
										sb.Append("∙"+lastword.Substring(i)+"∙"+delim);
										break;
									}
								}
							}
							else
							{
								sb.Append("∙"+lastword+"∙"+delim);
							}
							// Resumes scanning after the matched phrase and its delimiter, which
							// was already emitted after the closing marker.
							start_idx=start_idx+lastword.Length+1;
							idx=start_idx;
							
						}
						else
						{
							sb.Append(article.Substring(start_idx,last_idx-start_idx));
							start_idx=last_idx;
							idx=start_idx;
							delim=cur_char;
						}
						lastword="";
						cnt=0;
					}
					
				}
				// When a separator is followed directly by a space or another separator, idx is
				// held back so that character starts the next chunk and is emitted on its own
				// instead of being skipped.
				if(idx<article.Length && separator.Contains(cur_char) && (article.Substring(idx,1)==" " || separator.Contains(article.Substring(idx,1))))
				{
					idx--;
					
				}
				idx++;
			}
			string s=sb.ToString();
			if(!space_at_end)
			{
				if(s.EndsWith(" "))
				{
					s=s.Substring(0,s.Length-1);
				}
			}
			rtbArticle.Text=s;
			return s;
		}
		
		void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			
		}
		
		/// <summary>
		/// Inserts an anchor tag built from the dialog's URL and anchor text. It replaces the
		/// selection, or, with nothing selected, is inserted at the caret, with the caret moved to
		/// the end of the tag.
		/// </summary>
		void toolStripButton26_Click(object sender, EventArgs e)
		{
			rtbArticle.Focus();
			AddForm2 af=new AddForm2();
			af.SetLabelText("URL:");
			af.SetText("http://");
			af.SetAnchor(rtbArticle.SelectedText);
			if(af.ShowDialog()==DialogResult.OK)
			{
				if(rtbArticle.SelectedText!="")
				{
					rtbArticle.SelectedText="<a href=\""+af.word+"\">"+af.anchor+"</a>";
				}
				else
				{
					int si=rtbArticle.SelectionStart;
					rtbArticle.Text=rtbArticle.Text.Insert(si,"<a href=\""+af.word+"\">"+af.anchor+"</a>");
					rtbArticle.SelectionStart=si+("<a href=\""+af.word+"\">"+af.anchor+"</a>").Length;
				}
				
				
				
			}
		}

		
		/// <summary>
		/// These buttons append a placeholder after the selection, with spaces around it; the
		/// placeholder text itself is the whole output.
		/// </summary>
		void toolStripButton25_Click(object sender, EventArgs e)
		{
			rtbArticle.SelectedText=rtbArticle.SelectedText+" [randimg] ";
		}
		
		void toolStripButton27_Click(object sender, EventArgs e)
		{
			rtbArticle.SelectedText=rtbArticle.SelectedText+" [randlink] ";
		}

		void toolStripButton29_Click(object sender, EventArgs e)
		{
			rtbArticle.SelectedText=rtbArticle.SelectedText+" [prevlink] ";
		}

		void toolStripButton34_Click(object sender, EventArgs e)
		{
			rtbArticle.SelectedText=rtbArticle.SelectedText+" #anchor# ";
		}

		void toolStripButton33_Click(object sender, EventArgs e)
		{
			rtbArticle.SelectedText=rtbArticle.SelectedText+" #link# ";
		}
		
		void toolStripButton28_Click(object sender, EventArgs e)
		{
			rtbArticle.SelectedText=rtbArticle.SelectedText+" <a href=\"#link#\">#anchor#</a> ";
		}

		/// <summary>
		/// Inserts an img tag after the selection. Several URLs entered one per line become a group
		/// in the src attribute: two lines give src="{url1|url2}". The alt attribute is added only
		/// when alt text was entered.
		/// </summary>
		void toolStripButton30_Click(object sender, EventArgs e)
		{
			AddForm2 af=new AddForm2();
			af.SetLabelText("Image URL:");
			af.SetAnchorLabelText("Image Alt Text");
			af.SetText("http://");
			af.SetAnchor(rtbArticle.SelectedText);
			if(af.ShowDialog()==DialogResult.OK)
			{
				string url=af.word.Trim();
				if(url.Contains("\r\n"))
				{
					url="{"+url.Replace("\r\n","|")+"}";
				}
				if(af.anchor.Trim()!="")
				{
					url="<img src=\""+url+"\" border=\"0\" align=\"left\" alt=\""+af.anchor+"\"  />";
				}
				else
				{
					url="<img src=\""+url+"\" border=\"0\" align=\"left\" />";
				}
				rtbArticle.SelectedText=rtbArticle.SelectedText+url;
			}
		}

		/// <summary>
		/// Inserts an iframe after the selection for each entered video address, one per line. The
		/// two short and watch URL forms are rewritten to the embed form, and several lines become
		/// a {a|b} group in src.
		/// </summary>
		void toolStripButton31_Click(object sender, EventArgs e)
		{
			AddForm2 af=new AddForm2();
			af.SetAnchorLabelText("Youtube Video Urls:");
			af.HideSecondField();
			af.SetText("http://");
			if(af.ShowDialog()==DialogResult.OK)
			{
				string new_url=af.anchor.Trim();
				new_url=new_url.Replace("http://youtu.be/","http://www.youtube.com/embed/").Replace("http://www.youtube.com/watch?v=","http://www.youtube.com/embed/");
				if(new_url.Contains("\r\n"))
				{
					new_url="{"+new_url.Replace("\r\n","|")+"}";
				}
				rtbArticle.SelectedText=rtbArticle.SelectedText+"<iframe width=\"420\" height=\"315\" src=\""+new_url+"\" frameborder=\"0\" allowfullscreen></iframe>";
			}
		}

		void toolStripButton32_Click(object sender, EventArgs e)
		{
			rtbArticle.SelectedText=rtbArticle.SelectedText+" [randvideo] ";
		}

		/// <summary>
		/// Wraps the selection in strong tags; the next button does the same with em tags.
		/// </summary>
		void toolStripButton35_Click(object sender, EventArgs e)
		{
			rtbArticle.SelectedText="<strong>"+rtbArticle.SelectedText+"</strong>";
		}

		void toolStripButton36_Click(object sender, EventArgs e)
		{
			rtbArticle.SelectedText="<em>"+rtbArticle.SelectedText+"</em>";
		}

		/// <summary>
		/// Replaces the selection with typed alternatives, one per line. Two or more lines become
		/// "{a|b}"; a single line is inserted without braces.
		/// </summary>
		void toolStripButton37_Click(object sender, EventArgs e)
		{
			AddForm2 af=new AddForm2();
			af.SetAnchorLabelText("Type one spin per line:");
			af.HideSecondField();
			af.SetText("http://");
			af.SetAnchor(rtbArticle.SelectedText);
			if(af.ShowDialog()==DialogResult.OK)
			{
				string new_url=af.anchor.Trim();
				if(new_url.Contains("\r\n"))
				{
					new_url="{"+new_url.Replace("\r\n","|")+"}";
				}
				rtbArticle.SelectedText=new_url;
			}
		}

		void toolStripSeparator1_Click(object sender, EventArgs e)
		{
		}

		
		/// <summary>
		/// Takes over the clipboard keys. Ctrl+V and Shift+Insert paste plain Unicode text only,
		/// and DefineSyn runs when the text has no '{'. Ctrl+C and Ctrl+Insert copy the selection,
		/// or the whole article, with the ∙ markers removed.
		/// </summary>
		void rtbArticle_KeyDown_1(object sender, KeyEventArgs e)
		{
			bool pa = e.Modifiers == Keys.Control && e.KeyCode == Keys.V;
		bool c = e.Modifiers == Keys.Control && e.KeyCode == Keys.C;
		bool shiftIns = e.Modifiers == Keys.Shift && e.KeyCode == Keys.Insert;
		bool ctrlIns = e.Modifiers == Keys.Control && e.KeyCode == Keys.Insert;

		// Paste (Ctrl+V) or Paste (Shift+Insert)
		if (pa || shiftIns) {
			// SuppressKeyPress stops the box's own paste, so only the plain text inserted below
			// reaches the article.
			e.SuppressKeyPress = true;
			if(Clipboard.GetDataObject().GetDataPresent(DataFormats.UnicodeText))
			{
				rtbArticle.SelectedText=Clipboard.GetDataObject().GetData(DataFormats.UnicodeText).ToString();
				if(!rtbArticle.Text.Contains("{"))
					DefineSyn();
			}
		}
		

		// Copy (Ctrl+C) or Copy (Ctrl+Insert).
		if (c || ctrlIns) {
			e.SuppressKeyPress = true;
			DataObject cb = new DataObject();
			if(rtbArticle.SelectedText.Length>0)
			{
				cb.SetData(DataFormats.UnicodeText, rtbArticle.SelectedText.Replace("∙", ""));
			}
			else
			{
				cb.SetData(DataFormats.UnicodeText, rtbArticle.Text.Replace("∙", ""));
			}
				Clipboard.SetDataObject(cb);
		}
		}

		void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			rtbArticle.SelectAll();
		}
		
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripButton toolStripButton8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButton9;
		private System.Windows.Forms.ToolStripButton toolStripButton11;
		private System.Windows.Forms.ToolStripButton toolStripButton10;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.SaveFileDialog SaveFileDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton toolStripButton12;
		private System.Windows.Forms.ToolStripButton toolStripButton13;
		private System.Windows.Forms.ToolStripStatusLabel lbWordCount;
		private System.Windows.Forms.ToolStripStatusLabel lbSpinned;
		private System.Windows.Forms.ToolStripButton toolStripButton14;
		private System.Windows.Forms.ToolStripButton toolStripButton15;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton16;
		/// <summary>
		/// Main article editor; a RichTextBox subclass that adds Highlight. All reads and writes of
		/// the article, the selection and the TOM document go through it.
		/// </summary>
		private UrielGuy.SyntaxHighlightingTextBox.SyntaxHighlightingTextBox rtbArticle;
		private System.Windows.Forms.ToolStripButton toolStripButton17;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem spinningWindowToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButton18;
		private System.Windows.Forms.ToolStripMenuItem saveFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel lbsave;
		private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripButton20;
		private System.Windows.Forms.ToolStripButton toolStripButton19;
		private System.Windows.Forms.ToolStripButton toolStripButton21;
		private System.Windows.Forms.ToolStripStatusLabel lbtokens;
		private System.Windows.Forms.ToolStripButton toolStripCheckedBox1;
		private System.Windows.Forms.ToolStripButton toolStripButton23;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem createBacklinkToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButton24;
		private System.Windows.Forms.ToolStripButton toolStripButton22;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton toolStripButton25;
		private System.Windows.Forms.ToolStripButton toolStripButton26;
		private System.Windows.Forms.ToolStripButton toolStripButton28;
		private System.Windows.Forms.ToolStripButton toolStripButton27;
		private System.Windows.Forms.ToolStripButton toolStripButton29;
		private System.Windows.Forms.ToolStripButton toolStripButton30;
		private System.Windows.Forms.ToolStripButton toolStripButton32;
		private System.Windows.Forms.ToolStripButton toolStripButton31;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripButton toolStripButton33;
		private System.Windows.Forms.ToolStripButton toolStripButton34;
		private System.Windows.Forms.ToolStripButton toolStripButton35;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripButton toolStripButton36;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripButton toolStripButton37;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
		
		/// <summary>
		/// Disposes the designer-created components, including the spelling objects, before the
		/// base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout. Click and DoubleClick on rtbArticle share rtbArticle_Click_1, and the
		/// context menu's Copy and Paste reuse the toolbar handlers. The hidden menu strip holds
		/// the F1 item for the spinning window and the Ctrl+S save item. The window title set here
		/// is replaced in MainWindow_Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton24 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripCheckedBox1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton20 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton22 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.lbWordCount = new System.Windows.Forms.ToolStripStatusLabel();
			this.lbSpinned = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
			this.lbsave = new System.Windows.Forms.ToolStripStatusLabel();
			this.lbtokens = new System.Windows.Forms.ToolStripStatusLabel();
			this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.createBacklinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.spinningWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.wordDictionary = new NetSpell.SpellChecker.Dictionary.WordDictionary(this.components);
			this.spelling = new NetSpell.SpellChecker.Spelling(this.components);
			this.rtbArticle = new UrielGuy.SyntaxHighlightingTextBox.SyntaxHighlightingTextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton37 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton35 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton36 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton30 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton32 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton31 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton27 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton29 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton28 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton33 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton34 = new System.Windows.Forms.ToolStripButton();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripButton1,
									this.toolStripButton4,
									this.toolStripButton16,
									this.toolStripSeparator7,
									this.toolStripButton24,
									this.toolStripButton2,
									this.toolStripCheckedBox1,
									this.toolStripSeparator2,
									this.toolStripButton3,
									this.toolStripButton7,
									this.toolStripButton20,
									this.toolStripButton19,
									this.toolStripButton15,
									this.toolStripButton23,
									this.toolStripSeparator1,
									this.toolStripButton13,
									this.toolStripButton14,
									this.toolStripButton22,
									this.toolStripSeparator4,
									this.toolStripButton18,
									this.toolStripButton11,
									this.toolStripButton10,
									this.toolStripButton21,
									this.toolStripSeparator5,
									this.toolStripButton8,
									this.toolStripButton5,
									this.toolStripButton6,
									this.toolStripSeparator3,
									this.toolStripButton17,
									this.toolStripButton12,
									this.toolStripButton9});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.MaximumSize = new System.Drawing.Size(0, 50);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStrip1.Size = new System.Drawing.Size(972, 39);
			this.toolStrip1.TabIndex = 3;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton1.Text = "Open Article";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton4.Text = "Save Article - use Ctrl+S to quck save";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// toolStripButton16
			// 
			this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton16.Image")));
			this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Black;
			this.toolStripButton16.Name = "toolStripButton16";
			this.toolStripButton16.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton16.Text = "Export spun article to use it in various article submission services";
			this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStripButton24
			// 
			this.toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton24.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton24.Image")));
			this.toolStripButton24.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton24.Name = "toolStripButton24";
			this.toolStripButton24.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton24.Text = "Define synonyms";
			this.toolStripButton24.Click += new System.EventHandler(this.toolStripButton24_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton2.Text = "Spin Article (F1)";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripCheckedBox1
			// 
			this.toolStripCheckedBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.toolStripCheckedBox1.Checked = true;
			this.toolStripCheckedBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.toolStripCheckedBox1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripCheckedBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.toolStripCheckedBox1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripCheckedBox1.Image")));
			this.toolStripCheckedBox1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripCheckedBox1.Name = "toolStripCheckedBox1";
			this.toolStripCheckedBox1.Size = new System.Drawing.Size(36, 36);
			this.toolStripCheckedBox1.Text = "Auto word select";
			this.toolStripCheckedBox1.Click += new System.EventHandler(this.toolStripCheckedBox1_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton3.Text = "Rewrite Article";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton7.Text = "Mass Rewrite Article";
			this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
			// 
			// toolStripButton20
			// 
			this.toolStripButton20.Name = "toolStripButton20";
			this.toolStripButton20.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStripButton19
			// 
			this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton19.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton19.Image")));
			this.toolStripButton19.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripButton19.Name = "toolStripButton19";
			this.toolStripButton19.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton19.Text = "Apply Magic";
			this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
			// 
			// toolStripButton15
			// 
			this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton15.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton15.Image")));
			this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton15.Name = "toolStripButton15";
			this.toolStripButton15.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton15.Text = "Apply Tokens";
			this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
			// 
			// toolStripButton23
			// 
			this.toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton23.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton23.Image")));
			this.toolStripButton23.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton23.Name = "toolStripButton23";
			this.toolStripButton23.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton23.Text = "Combine Articles";
			this.toolStripButton23.Click += new System.EventHandler(this.toolStripButton23_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			this.toolStripSeparator1.Click += new System.EventHandler(this.toolStripSeparator1_Click);
			// 
			// toolStripButton13
			// 
			this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
			this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton13.Name = "toolStripButton13";
			this.toolStripButton13.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton13.Text = "Manage Synonyms Dictionary";
			this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click_1);
			// 
			// toolStripButton14
			// 
			this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
			this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton14.Name = "toolStripButton14";
			this.toolStripButton14.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton14.Text = "Manage Tokens";
			this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
			// 
			// toolStripButton22
			// 
			this.toolStripButton22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton22.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton22.Image")));
			this.toolStripButton22.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton22.Name = "toolStripButton22";
			this.toolStripButton22.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton22.Text = "Manage stop words list";
			this.toolStripButton22.Click += new System.EventHandler(this.toolStripButton22_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStripButton18
			// 
			this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
			this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton18.Name = "toolStripButton18";
			this.toolStripButton18.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton18.Text = "Check the spelling";
			this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
			// 
			// toolStripButton11
			// 
			this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
			this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton11.Name = "toolStripButton11";
			this.toolStripButton11.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton11.Text = "Undo";
			this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
			// 
			// toolStripButton10
			// 
			this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
			this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton10.Name = "toolStripButton10";
			this.toolStripButton10.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton10.Text = "Redo";
			this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
			// 
			// toolStripButton21
			// 
			this.toolStripButton21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton21.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton21.Image")));
			this.toolStripButton21.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton21.Name = "toolStripButton21";
			this.toolStripButton21.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton21.Text = "Enable Remove Tokens Mode - Hold Ctrl key to remove just one word";
			this.toolStripButton21.Click += new System.EventHandler(this.toolStripButton21_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton8.Text = "Cut";
			this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton5.Text = "Copy";
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
			this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton6.Text = "Paste";
			this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStripButton17
			// 
			this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
			this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton17.Name = "toolStripButton17";
			this.toolStripButton17.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton17.Text = "Help";
			this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton17_Click);
			// 
			// toolStripButton12
			// 
			this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
			this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton12.Name = "toolStripButton12";
			this.toolStripButton12.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton12.Text = "Get License Key";
			this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
			// 
			// toolStripButton9
			// 
			this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
			this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton9.Name = "toolStripButton9";
			this.toolStripButton9.Size = new System.Drawing.Size(36, 36);
			this.toolStripButton9.Text = "Exit";
			this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.lbWordCount,
									this.lbSpinned,
									this.toolStripSplitButton1,
									this.lbsave,
									this.lbtokens});
			this.statusStrip1.Location = new System.Drawing.Point(0, 484);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(972, 22);
			this.statusStrip1.TabIndex = 4;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// lbWordCount
			// 
			this.lbWordCount.Name = "lbWordCount";
			this.lbWordCount.Size = new System.Drawing.Size(44, 17);
			this.lbWordCount.Text = "Words:";
			// 
			// lbSpinned
			// 
			this.lbSpinned.Name = "lbSpinned";
			this.lbSpinned.Size = new System.Drawing.Size(37, 17);
			this.lbSpinned.Text = "Spun:";
			// 
			// toolStripSplitButton1
			// 
			this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
			this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
			this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripSplitButton1.Name = "toolStripSplitButton1";
			this.toolStripSplitButton1.Size = new System.Drawing.Size(16, 20);
			this.toolStripSplitButton1.Text = "toolStripSplitButton1";
			// 
			// lbsave
			// 
			this.lbsave.Name = "lbsave";
			this.lbsave.Size = new System.Drawing.Size(0, 17);
			// 
			// lbtokens
			// 
			this.lbtokens.ForeColor = System.Drawing.Color.Red;
			this.lbtokens.Name = "lbtokens";
			this.lbtokens.Size = new System.Drawing.Size(0, 17);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.createBacklinkToolStripMenuItem,
									this.toolStripSeparator6,
									this.copyToolStripMenuItem,
									this.pasteToolStripMenuItem,
									this.toolStripMenuItem1,
									this.selectAllToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(156, 126);
			// 
			// createBacklinkToolStripMenuItem
			// 
			this.createBacklinkToolStripMenuItem.Image = global::MAR.Properties.Resources.link_add;
			this.createBacklinkToolStripMenuItem.Name = "createBacklinkToolStripMenuItem";
			this.createBacklinkToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.createBacklinkToolStripMenuItem.Text = "Create Backlink";
			this.createBacklinkToolStripMenuItem.Click += new System.EventHandler(this.createBacklinkToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(152, 6);
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Image = global::MAR.Properties.Resources.copy;
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.copyToolStripMenuItem.Text = "Copy";
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// pasteToolStripMenuItem
			// 
			this.pasteToolStripMenuItem.Image = global::MAR.Properties.Resources.paste;
			this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			this.pasteToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.pasteToolStripMenuItem.Text = "Paste";
			this.pasteToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.spinningWindowToolStripMenuItem,
									this.saveFileToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(952, 24);
			this.menuStrip1.TabIndex = 6;
			this.menuStrip1.Text = "menuStrip1";
			this.menuStrip1.Visible = false;
			this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
			// 
			// spinningWindowToolStripMenuItem
			// 
			this.spinningWindowToolStripMenuItem.Name = "spinningWindowToolStripMenuItem";
			this.spinningWindowToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.spinningWindowToolStripMenuItem.Size = new System.Drawing.Size(113, 20);
			this.spinningWindowToolStripMenuItem.Text = "Spinning Window";
			this.spinningWindowToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// saveFileToolStripMenuItem
			// 
			this.saveFileToolStripMenuItem.Name = "saveFileToolStripMenuItem";
			this.saveFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveFileToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
			this.saveFileToolStripMenuItem.Text = "Save File";
			this.saveFileToolStripMenuItem.Click += new System.EventHandler(this.saveFileToolStripMenuItem_Click);
			// 
			// wordDictionary
			// 
			this.wordDictionary.DictionaryFile = "en-US.dic ";
			this.wordDictionary.DictionaryFolder = "/dic";
			// 
			// spelling
			// 
			this.spelling.Dictionary = this.wordDictionary;
			this.spelling.DeletedWord += new NetSpell.SpellChecker.Spelling.DeletedWordEventHandler(this.spelling_DeletedWord);
			this.spelling.ReplacedWord += new NetSpell.SpellChecker.Spelling.ReplacedWordEventHandler(this.spelling_ReplacedWord);
			// 
			// rtbArticle
			// 
			this.rtbArticle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.rtbArticle.CaseSensitive = true;
			this.rtbArticle.ContextMenuStrip = this.contextMenuStrip1;
			this.rtbArticle.DetectUrls = false;
			this.rtbArticle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.rtbArticle.HideSelection = false;
			this.rtbArticle.Location = new System.Drawing.Point(0, 28);
			this.rtbArticle.Name = "rtbArticle";
			this.rtbArticle.Size = new System.Drawing.Size(972, 383);
			this.rtbArticle.TabIndex = 5;
			this.rtbArticle.Text = "";
			this.rtbArticle.SelectionChanged += new System.EventHandler(this.rtbArticle_SelectionChanged_1);
			this.rtbArticle.Click += new System.EventHandler(this.rtbArticle_Click_1);
			this.rtbArticle.TextChanged += new System.EventHandler(this.rtbArticle_TextChanged);
			this.rtbArticle.DoubleClick += new System.EventHandler(this.rtbArticle_Click_1);
			this.rtbArticle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbArticle_KeyDown_1);
			this.rtbArticle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtbArticle_MouseUp_1);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.button1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 450);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(972, 34);
			this.panel1.TabIndex = 7;
			// 
			// button1
			// 
			this.button1.Dock = System.Windows.Forms.DockStyle.Right;
			this.button1.Location = new System.Drawing.Point(774, 0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(198, 34);
			this.button1.TabIndex = 0;
			this.button1.Text = "Ok";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.rtbArticle);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 39);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(972, 411);
			this.panel2.TabIndex = 8;
			// 
			// toolStrip2
			// 
			this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripButton37,
									this.toolStripSeparator12,
									this.toolStripButton35,
									this.toolStripSeparator13,
									this.toolStripButton36,
									this.toolStripSeparator14,
									this.toolStripButton26,
									this.toolStripSeparator8,
									this.toolStripButton25,
									this.toolStripButton30,
									this.toolStripSeparator9,
									this.toolStripButton32,
									this.toolStripButton31,
									this.toolStripSeparator10,
									this.toolStripButton27,
									this.toolStripButton29,
									this.toolStripSeparator11,
									this.toolStripButton28,
									this.toolStripButton33,
									this.toolStripButton34});
			this.toolStrip2.Location = new System.Drawing.Point(0, 39);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(972, 25);
			this.toolStrip2.TabIndex = 9;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// toolStripButton37
			// 
			this.toolStripButton37.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton37.Image")));
			this.toolStripButton37.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton37.Name = "toolStripButton37";
			this.toolStripButton37.Size = new System.Drawing.Size(84, 22);
			this.toolStripButton37.Text = "Quick Spin";
			this.toolStripButton37.Click += new System.EventHandler(this.toolStripButton37_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton35
			// 
			this.toolStripButton35.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton35.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton35.Image")));
			this.toolStripButton35.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton35.Name = "toolStripButton35";
			this.toolStripButton35.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton35.Text = "toolStripButton35";
			this.toolStripButton35.Click += new System.EventHandler(this.toolStripButton35_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton36
			// 
			this.toolStripButton36.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton36.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton36.Image")));
			this.toolStripButton36.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton36.Name = "toolStripButton36";
			this.toolStripButton36.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton36.Text = "toolStripButton36";
			this.toolStripButton36.Click += new System.EventHandler(this.toolStripButton36_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton26
			// 
			this.toolStripButton26.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton26.Image")));
			this.toolStripButton26.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton26.Name = "toolStripButton26";
			this.toolStripButton26.Size = new System.Drawing.Size(49, 22);
			this.toolStripButton26.Text = "Link";
			this.toolStripButton26.Click += new System.EventHandler(this.toolStripButton26_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton25
			// 
			this.toolStripButton25.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton25.Image")));
			this.toolStripButton25.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton25.Name = "toolStripButton25";
			this.toolStripButton25.Size = new System.Drawing.Size(90, 22);
			this.toolStripButton25.Text = "Rand Image";
			this.toolStripButton25.Click += new System.EventHandler(this.toolStripButton25_Click);
			// 
			// toolStripButton30
			// 
			this.toolStripButton30.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton30.Image")));
			this.toolStripButton30.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton30.Name = "toolStripButton30";
			this.toolStripButton30.Size = new System.Drawing.Size(60, 22);
			this.toolStripButton30.Text = "Image";
			this.toolStripButton30.Click += new System.EventHandler(this.toolStripButton30_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton32
			// 
			this.toolStripButton32.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton32.Image")));
			this.toolStripButton32.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton32.Name = "toolStripButton32";
			this.toolStripButton32.Size = new System.Drawing.Size(87, 22);
			this.toolStripButton32.Text = "Rand Video";
			this.toolStripButton32.Click += new System.EventHandler(this.toolStripButton32_Click);
			// 
			// toolStripButton31
			// 
			this.toolStripButton31.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton31.Image")));
			this.toolStripButton31.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton31.Name = "toolStripButton31";
			this.toolStripButton31.Size = new System.Drawing.Size(57, 22);
			this.toolStripButton31.Text = "Video";
			this.toolStripButton31.Click += new System.EventHandler(this.toolStripButton31_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton27
			// 
			this.toolStripButton27.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton27.Image")));
			this.toolStripButton27.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton27.Name = "toolStripButton27";
			this.toolStripButton27.Size = new System.Drawing.Size(79, 22);
			this.toolStripButton27.Text = "Rand Link";
			this.toolStripButton27.Click += new System.EventHandler(this.toolStripButton27_Click);
			// 
			// toolStripButton29
			// 
			this.toolStripButton29.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton29.Image")));
			this.toolStripButton29.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton29.Name = "toolStripButton29";
			this.toolStripButton29.Size = new System.Drawing.Size(97, 22);
			this.toolStripButton29.Text = "Previous Link";
			this.toolStripButton29.Click += new System.EventHandler(this.toolStripButton29_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton28
			// 
			this.toolStripButton28.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton28.Image")));
			this.toolStripButton28.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton28.Name = "toolStripButton28";
			this.toolStripButton28.Size = new System.Drawing.Size(107, 22);
			this.toolStripButton28.Text = "Campaign Link";
			this.toolStripButton28.Click += new System.EventHandler(this.toolStripButton28_Click);
			// 
			// toolStripButton33
			// 
			this.toolStripButton33.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton33.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton33.Image")));
			this.toolStripButton33.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton33.Name = "toolStripButton33";
			this.toolStripButton33.Size = new System.Drawing.Size(44, 22);
			this.toolStripButton33.Text = "#link#";
			this.toolStripButton33.Click += new System.EventHandler(this.toolStripButton33_Click);
			// 
			// toolStripButton34
			// 
			this.toolStripButton34.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton34.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton34.Image")));
			this.toolStripButton34.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton34.Name = "toolStripButton34";
			this.toolStripButton34.Size = new System.Drawing.Size(62, 22);
			this.toolStripButton34.Text = "#anhcor#";
			this.toolStripButton34.Click += new System.EventHandler(this.toolStripButton34_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 6);
			// 
			// selectAllToolStripMenuItem
			// 
			this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.selectAllToolStripMenuItem.Text = "Select All";
			this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
			// 
			// MainWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(972, 506);
			this.Controls.Add(this.toolStrip2);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Magic Article Rewriter 1.8.4";
			this.Activated += new System.EventHandler(this.MainWindow_Activated);
			this.Load += new System.EventHandler(this.MainWindow_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
