/*
 * Holds one editable article in a rich text box and fills it by resolving spin syntax, where
 * "{a|b|c}" stands for one of its options and groups may nest. Callers hand raw text to
 * RewriteArticle, which keeps it in rew_article and has Rewrite put a spun copy from the static
 * _Rewrite into the control. The template overloads then swap bracketed "[column]" placeholders
 * for values from one row of a Templates table loaded from a file. ExportArticle shows the text it
 * is given with its groups marked, either with tags from an ExportOption dialog or in a
 * "~"-separated form, and colors them. Toolbar buttons save, copy, re-spin and load templates, and
 * rtbArticle.Text is the state all these paths read and overwrite.
 */
namespace MagicArticleRewriter
{
    using Microsoft.Win32;
    using ICSharpCode.SharpZipLib.Zip;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Collections.Generic;
using System.Web;

    /// <summary>
    /// Form that shows one article and rewrites it, either from spin groups alone or from spin
    /// groups plus a loaded template row.
    /// </summary>
    public class DocumentWindow : Form
    {
        /// <summary>
        /// Set by the load-templates button or by the template overloads of RewriteArticle; while
        /// it is non-null, the rewrite button fills placeholders from it.
        /// </summary>
        private Templates templates;
        private AdvRichTextBox rtbArticle;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton4;
        private SaveFileDialog SaveFileDialog1;
        private ToolStripButton toolStripButton5;
        private Panel panel1;
        private LinkLabel linkLabel1;
        private Label label1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;
        /// <summary>
        /// Matches a brace group with no braces inside it, so each pass in _Rewrite resolves only
        /// the innermost level of a nested group.
        /// </summary>
        private static Regex spin = new Regex(@"\{[^{}]+\}", RegexOptions.Compiled);
        private static char[] separator = new char[] { '|' };
        /// <summary>
        /// Shared by every caller of the static _Rewrite, which is why each use of it takes a lock
        /// on it.
        /// </summary>
        private static Random random = new Random(DateTime.Now.Millisecond);
        private Regex regstartspin = new Regex(@"\{", RegexOptions.Compiled);
        private Regex regmiddlespin = new Regex(@"\|", RegexOptions.Compiled);
        private Regex regendspin = new Regex(@"\}", RegexOptions.Compiled);
        /// <summary>
        /// Finds an opening brace, at least one character, then the first closing brace;
        /// ExportArticle uses it to color groups that still hold literal braces.
        /// </summary>
        private Regex regspun = new Regex(@"\{.[^\}]*\}", RegexOptions.Compiled);
        /// <summary>
        /// Nothing in this class sets it to false, so Rewrite takes the spin path unless another
        /// member changes it.
        /// </summary>
        private bool enablespin = true;
        private string articlename = "";
        /// <summary>
        /// The unspun source text; every rewrite starts again from it, so repeated rewrites give
        /// fresh picks and are not spins of a spin.
        /// </summary>
        private string rew_article = "";
        private System.ComponentModel.IContainer components = null;

        public string Articlename
        {
            get { return articlename; }
            set { articlename = value; }
        }

        public string Articletext
        {
            // Reads the control directly, so it returns whatever the last rewrite or export left
            // there, including edits made by the user.
            get { return rtbArticle.Text; }
        }

        public DocumentWindow()
        {
            InitializeComponent();
        }

        public void RewriteArticle(string article)
        {
            // The text must be stored before Rewrite runs, because Rewrite_spin reads rew_article
            // and not its argument.
            rew_article = article;
            Rewrite();
        }

        public void Rewrite()
        {
            // The spun text replaces the control's whole content between BeginUpdate and
            // EndUpdate, and Invalidate then asks for a repaint of the result.
            rtbArticle.BeginUpdate();
            if (enablespin == true)
                Rewrite_spin();
            else
            {
            }
            rtbArticle.EndUpdate();
            rtbArticle.Invalidate();
        }

      
        /// <summary>
        /// Splits on '|' and returns one piece picked uniformly, so "x|y|z" gives "x", "y" or "z".
        /// An empty string gives the single piece "".
        /// </summary>
        public string GetRandomSyn(string synstr)
        {
            ArrayList words = new ArrayList();
            words.AddRange(synstr.Split('|'));
            Random rd = new Random();
            string word = (string)words[rd.Next(0, words.Count)];
            return word;
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            SaveFileDialog1.CreatePrompt = false;
            SaveFileDialog1.OverwritePrompt = true;
            SaveFileDialog1.FileName = "myArticle";
            SaveFileDialog1.DefaultExt = "txt";
            SaveFileDialog1.Filter = "Text files (*.txt)|*.txt";
            SaveFileDialog1.InitialDirectory = @"c:\";
            DialogResult dr = SaveFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
                rtbArticle.SaveFile(SaveFileDialog1.FileName, RichTextBoxStreamType.PlainText);
        }

     

        public void SaveFile(string filename)
        {
            rtbArticle.SaveFile(filename, RichTextBoxStreamType.PlainText);
        }
       /// <summary>
       /// Resolves spin groups from the inside out and returns the text. With firstonly set, every
       /// group yields its first option; otherwise each one yields a random option. A null input
       /// returns null.
       /// </summary>
       public static string _Rewrite(string text, bool firstonly)
        {
            lock (random)
            {
                // Draws and discards one value under the lock before any group is resolved.
                random.Next();
            }
            if (text == null)
                return null;
            // The "[genanchor]" marker becomes one large spin group, so it is later resolved to
            // one anchor phrase like any other group.
            text = text.Replace("[genanchor]", "{link|more|source|Bonuses|Go Here|Ongoing|read on|sources|webpage|website|Continue|homepage|Our site|web page|web site|Continued|Full File|Full Post|Home Page|home-page|main page|More Help|More Info|More Tips|next page|Read More|Read This|resources|This Site|Click Here|Continuing|Full Guide|Going Here|Learn More|More hints|Full Record|Full Report|Full Review|Full Survey|linked site|our website|Full Article|Full Content|Full Posting|keep reading|Look At This|More Bonuses|More methods|More Support|Related Site|similar site|stay with me|This Webpage|this website|Clicking Here|Discover More|Find Out More|Full Document|Full Write-up|Get More Info|Get the facts|helpful hints|internet site|More Material|Read Far more|relevant site|This Web page|This Web site|This Web-site|Visit Website|article source|Check This Out|Full Statement|linked webpage|linked website|more resources|Read Alot more|Read Even more|Read More Here|Read Much more|Suggested Site|Additional Info|Click That Link|Click This Link|Extra resources|Go At this site|Learn Alot more|Learn Even more|Learn More Here|linked web page|linked web site|linked web-site|Read A lot more|related webpage|related website|similar webpage|similar website|visit this link|click for source|Continue Reading|Learn Additional|More Information|More suggestions|Read Full Report|Read This method|Recommended Site|related web page|related web site|related web-site|relevant webpage|relevant website|similar web page|similar web site|similar web-site|Going Listed here|helpful resources|Read Full Article|relevant web page|relevant web site|source|visit site|visit|.. read more|link|read|source|active|address|Anchor|anonymous|best site|blog|blog url|browse|check it out|check this out|click|click here|click here!|click here.|clicking here|company website|continue|continue reading this..|download|external link|front page|go|go here|go to website|go!!|great site|here|here.|home|home page|homepage|how much is yours worth?|hyperlink|image source|internet|john|learn more|link|main page|more|more info|more information|more..|more...|more|moved here|my company|my website|news|no title|official site|official website|online|original site|other|read|read here|read more|read more...|read this|redirected|reference|resource|review|see here|see page|site|site internet|site oficial|site web|sites|source|the|their website|this|this link|this one|this site|this website|to learn more|twitter|u rl|url|us|via|view|view publisher site|view site...|view website|visit|visit this site|visit here|visit homepage|visit our website|visit site|visit the site|visit the website|visit their website|visit this page|visit website|visite site|web|web link|web site|webblog|webpage|website|website link|websites|yes|have a peek at this web-site|Source|have a peek here|Check This Out|this contact form|navigate here|his comment is here|weblink|check over here|this content|have a peek at these guys|check my blog|news|More about the author|click site|navigate to this website|my review here|get redirected here|useful reference|this page|Get More Info|see here|this website|great post to read|my company|imp source|click to read more|find more info|see it here|Homepage|a fantastic read|find this|Bonuses|read this article|click here now|browse this site|check here|original site|my response|pop over to these guys|my site|dig this|i thought about this|check this link right here now|his explanation|why not try these out|more info here|official site|look at this site|check it out|visit|click for more info|check these guys out|view publisher site|Get More Information|you can try this out|see this|learn this here now|directory|why not find out more|navigate to these guys|see this here|check my site|anchor|other|additional hints|look at this web-site|their explanation|internet|find more|Read More Here|here|Visit Website|hop over to this website|click|her latest blog|This Site|read review|try here|Clicking Here|page|read this post here|More Bonuses|recommended you read|go to this web-site|this|check that|Go Here|More hints|you could check here|Continued|More Help|try this|you could try here|website here|useful source|read the full info here|Discover More|click resources|over here|like this|Learn More|site web|navigate to this web-site|pop over to this website|Get the facts|our website|great site|try this out|visit the website|you could look here|content|go to this site|website link|read this|official statement|reference|check out the post right here|additional info|my link|additional reading|important source|you can check here|this link|see post|next|click reference|visit site|look here|try this web-site|Going Here|click to read|check this site out|go to website|you can look here|read more|more|explanation|use this link|a knockout post|best site|blog here|her explanation|discover this info here|he has a good point|check my source|straight from the source|anonymous|go to my blog|hop over to these guys|find here|article|click to investigate|look at here now|here are the findings|view|click to find out more|important site|click here to investigate|browse around this site|click for more|why not try here|important link|address|hop over to this web-site|my website|browse around here|Recommended Site|Your Domain Name|Web Site|click this site|hop over to this site|i was reading this|click here to read|read here|i loved this|my blog|click now|you can try these out|informative post|top article|useful site|click this over here now|moved here|resource|about his|navigate to this site|click this|click here for more info|investigate this site|more helpful hints|read|over at this website|find|go to the website|try this site|look at more info|look what i found|Full Report|websites|Extra resources|get more|like it|click here for more|find out here now|this hyperlink|home|site here|discover here|click here for info|try this website|go|look at here|Visit Your URL|see this website|visit this page|Click Here|check this|browse around these guys|redirected here|visit this site right here|review|have a peek at this website|right here|why not try this out|article source|visite site|web link|you could try this out|description|my latest blog post|find out this here|wikipedia reference|find more information|continue reading this|this post|index|official website|go to these guys|learn the facts here now|Related Site|Click This Link|Visit This Link|you can try here|linked here|visit homepage|web|YOURURL.com|you can find out more|see this site|additional resources|Website|pop over to this site|view it now|their website|special info|you could try these out|site|Check Out Your URL|my explanation|helpful site|More Info|go right here|this article|visit their website|check out here|he said|official source|Look At This|see page|find out here|look these up|Find Out More|go now|that site|image source|useful content|sites|view it|Full Article|click over here now|visit this web-site|see|Our site|read the article|next page|look at this now|find out|Read Full Report|see here now|visit here|click here to find out more|why not check here|her response|published here|check|discover this|from this source|basics|read what he said|visit the site|browse around this web-site|visit this site|link|click for source|click this link now|blog|why not look here|more information|look at these guys|site link|helpful hints|pop over to this web-site|go to my site|see this page|browse around this website|view website|my sources|webpage|Discover More Here|Learn More Here|company website|click for info|Read Full Article|his response|click over here|take a look at the site here|more tips here|helpful resources|check out this site|look at this website|have a peek at this site|the original source|Continue|visit our website|visit this website|go to this website|pop over here|Home Page|Recommended Reading|these details|advice|try these out|check my reference|her comment is here|useful link|Resources|hop over to here|click this link here now|blog link|Continue Reading}");
            // Both line-break forms become "%%%" and are turned back into "\r\n" at the end, so a
            // lone "\n" comes out as "\r\n", and any "%%%" already in the input also comes out as
            // a line break.
            text = text.Replace("\r\n", "%%%");
            text = text.Replace("\n", "%%%");
            MatchCollection mc = spin.Matches(text);
            // Each Replace call resolves every innermost group at once; the loop rescans until no
            // group is left. For example, "{a|{b|c}}" becomes "{a|b}" or "{a|c}" on the first pass
            // and one letter on the second. "{}" never matches because the pattern needs at least
            // one character, and unbalanced braces are left as they are.
            while (mc.Count > 0)
            {
                text = spin.Replace(text, delegate(Match m)
                {
                    // Removes the outer braces and splits on '|'; empty options stay, so "{|x}"
                    // yields "" or "x" with equal chance.
                    string[] spinOptions = m.Value.Substring(1, m.Value.Length - 2).Split(separator);
                    if (firstonly)
                        return(spinOptions[0]);
                    else
                    {
                        lock (random)
                        {
                            return(spinOptions[random.Next(0, spinOptions.Length)]);
                        }
                    }
                });
                mc = spin.Matches(text);
            }
            text = text.Replace("%%%", "\r\n");
            return text;
        }

        public void Rewrite_spin()
        {
            // Random picks are made (firstonly is false), and the control's text is overwritten
            // with the result.
            rtbArticle.Text = _Rewrite(rew_article, false);
        }

        /// <summary>
        /// Shows the given text with its spin groups marked, in a style chosen in the ExportOption
        /// dialog. Any service other than "man" swaps the braces and bars for the dialog's tags;
        /// "man" keeps the braces and marks the separators with '~'.
        /// </summary>
        internal void ExportArticle(string article)
        {
            ExportOption dlg = new ExportOption();
            dlg.ShowDialog();
            if (dlg.service != "man")
            {
                //Auto Write
                rtbArticle.Text = article;
                rtbArticle.BeginUpdate();
                // The start tag is replaced first, then the end tag, then the middle tag, so a '|'
                // inside a start or end tag is also turned into the middle tag. The tags are used
                // as Regex replacement strings, so any '$' sequences in them are read as
                // substitutions.
                rtbArticle.Text = regstartspin.Replace(rtbArticle.Text, dlg.StartTag);
                rtbArticle.Text = regendspin.Replace(rtbArticle.Text, dlg.EndTag);
                rtbArticle.Text = regmiddlespin.Replace(rtbArticle.Text, dlg.MiddleTag);
                // Matches run on the text after the tags are in place, so only literal braces
                // still present at this point are colored.
                MatchCollection mcs = regspun.Matches(rtbArticle.Text);
                if (mcs.Count > 0)
                {
                    for (int i = 0; i < mcs.Count; i++)
                    {
                        Match m = mcs[i];
                        int pos = m.Index;
                        rtbArticle.Select(pos, m.ToString().Length);
                        rtbArticle.SelectionColor = System.Drawing.Color.Blue;
                        rtbArticle.SelectionFont = new System.Drawing.Font(rtbArticle.SelectionFont.FontFamily, rtbArticle.SelectionFont.Size, System.Drawing.FontStyle.Bold);
                       
                    }
                }
                rtbArticle.EndUpdate();
            }
            else
            {
                //Manual Highlight
                rtbArticle.Text = article;
                rtbArticle.BeginUpdate();
                // Every '|' becomes '~' first, so top-level separators read '~'; the loop below
                // restores '|' only inside nested groups.
                rtbArticle.Text = regmiddlespin.Replace(rtbArticle.Text, @"~");
                // A balancing-group pattern that matches one outermost group with all of its
                // nested braces properly paired.
                Regex regspunNew = new Regex(@"\{(?>[^\{\}]+|\{(?<DEPTH>)|\}(?<-DEPTH>))*(?(DEPTH)(?!))\}");
                MatchCollection mcs = regspunNew.Matches(rtbArticle.Text);
                if (mcs.Count > 0)
                {
                    for (int i = 0; i < mcs.Count; i++)
                    {
                        Match m = mcs[i];
                        string b=m.Value;
                        b = b.Substring(1, b.Length - 2);
                        // Inside a group that holds nested groups, the inner braces become
                        // brackets and the '~' between them goes back to '|'. For example,
                        // "{a|{b|c}}" turns into "{a~[b|c]}", while "{x|y}" stays "{x~y}".
                        if (b.Contains("{"))
                        {
                            b = b.Replace("{", "[");
                            b = b.Replace("}", "]");
                            string bb = "";
                            string c = "~";
                            for (int j = 0; j < b.Length; j++)
                            {
                                if (b[j].ToString() == "[")
                                    c = "|";
                                if (b[j].ToString() == "]")
                                    c = "~";
                                // Each character maps to exactly one character, so b keeps its
                                // length and later m.Index values still fit the edited text.
                                if (b[j].ToString() != "~")
                                    bb = bb + b[j].ToString();
                                else
                                    bb = bb + c;
                            }
                            b = bb;
                        }
                        int pos = m.Index;
                        rtbArticle.Select(pos, m.ToString().Length);
                        // The replacement has the same length as the match, so selecting the same
                        // range again covers the rewritten group for coloring.
                        rtbArticle.SelectedText = "{"+b+"}";
                        rtbArticle.Select(pos, m.ToString().Length);                        
                        rtbArticle.SelectionColor = System.Drawing.Color.Blue;
                        rtbArticle.SelectionFont = new System.Drawing.Font(rtbArticle.SelectionFont.FontFamily, rtbArticle.SelectionFont.Size, System.Drawing.FontStyle.Bold);

                    }
                }
                rtbArticle.EndUpdate();                
            }
        }

        /// <summary>
        /// Picks a random option for each spin group in the text already in the control and writes
        /// the result back. The first pass only checks whether any groups remain after the
        /// innermost ones are resolved with their first options.
        /// </summary>
        public void RewriteOne()
        {
            Random rd = new Random();
            string article = rtbArticle.Text;
            // The character class admits word, punctuation, symbol and space characters and the
            // '|' bar, so it matches a group with no braces inside.
            Regex myReg = new Regex(@"\{[\w|\p{Pc}*|\p{Pd}*|\p{Pf}*|\p{Pi}*|\p{Po}*|\?\(\[\)\]|\p{S}*|\p{Z}*]+\}");
            Regex regspunNew = new Regex(@"\{(?>[^\{\}]+|\{(?<DEPTH>)|\}(?<-DEPTH>))*(?(DEPTH)(?!))\}");
            MatchCollection tmp_mc = myReg.Matches(article);
            // Here i counts how many characters earlier replacements removed, so a match index
            // from the original scan minus i locates the group in the shortened string. For
            // example, replacing "{ab|c}" (6 characters) with "ab" adds 4 to i.
            for (int i = 0, j = 0; j < tmp_mc.Count; j++)
            {
                string[] spinOptions = tmp_mc[j].ToString().Substring(1, tmp_mc[j].ToString().Length - 2).Split('|');
                string res = spinOptions[0];
                article = article.Substring(0, tmp_mc[j].Groups[0].Index - i) + res + article.Substring(tmp_mc[j].Groups[0].Index - i + tmp_mc[j].Length);
                i = i + tmp_mc[j].Length - res.Length;                
            }
            // The rescan finds groups that still match in the first-pass result; rtbArticle is
            // written only when some remain.
            tmp_mc = myReg.Matches(article);
            if (tmp_mc.Count > 0)
            {
                article = rtbArticle.Text;
                // From here on, work starts again from the control's current text, and each
                // outermost group is split by the loop below.
                tmp_mc = regspunNew.Matches(article);
                string source = article;
                article = "";
                int end = 0;
                ArrayList spinOptions_r = new ArrayList();
                for (int j = 0; j < tmp_mc.Count; j++)
                {
                    string spin_s = tmp_mc[j].ToString().Substring(1, tmp_mc[j].ToString().Length-1);
                    bool nested=false;
                    int i = 0;
                    spinOptions_r.Clear();
                    for (int k = 0; k < spin_s.Length; k++)
                    {
                        // The '|' split is skipped while inside a nested '{', and the last option
                        // ends just before the trailing '}' kept in spin_s. For example,
                        // "{a|{b|c}}" gives "a" and "{b|c}", so the chosen option may still hold
                        // braces. nested clears at the first '}', so only one nesting level is
                        // protected.
                        if ((spin_s.Substring(k, 1)=="|" && nested==false) || k==spin_s.Length-1)
                        {                            
                            string res = spin_s.Substring(i, k - i);
                            spinOptions_r.Add(res);
                            i = k+1;
                        }
                        if (spin_s.Substring(k, 1) == "{")
                            nested = true;
                        if (spin_s.Substring(k, 1) == "}")
                            nested = false;
                    }
                    // The rebuilt article is the text between the top-level groups with one option
                    // of each group in its place.
                    article = article + source.Substring(end, tmp_mc[j].Index - end) + spinOptions_r[rd.Next(0, spinOptions_r.Count)];
                    // end marks the first character after the last group used, so the text between
                    // groups is copied over once and the tail is added after the loop.
                    end = tmp_mc[j].Index + tmp_mc[j].Length;
                }
                rtbArticle.Text = article + source.Substring(end);
            }            
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Copy text to Clipboard
            DataObject dt = new DataObject();
            // Only a Unicode text format is put on the clipboard, so formatting in the control is
            // not copied.
            dt.SetData(DataFormats.UnicodeText, rtbArticle.Text);
            Clipboard.SetDataObject(dt);

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a web address through the shell; any exception from the launch is ignored, so
            // a failure leaves no message.
            try
            {
                Process.Start("http://www.articletools.example");
            }
            catch
            {
            }
        }
        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            // With templates loaded, a random template row is used; otherwise the plain spin runs
            // 300 times, and because each run overwrites the control, only the last result is left
            // on screen.
            if (templates != null)
            {
                RewriteArticle(rew_article, templates);
            }
            else
            {
                for (int i = 0; i < 300; i++)
                    RewriteArticle(rew_article);
            }

        }
        /// <summary>
        /// Spins the article, then swaps each "[column]" placeholder for that column's value in row
        /// row_id, giving every placeholder the same row. Replaced values get an aqua background.
        /// </summary>
        internal void RewriteArticle(string article,Templates templates,int row_id)
        {
            this.templates = templates;
            rew_article = article;
            rtbArticle.Text = article;
            Rewrite();
            string text = rtbArticle.Text;
            // Lazy matching makes each placeholder end at its first ']', so "[a] and [b]" gives
            // two matches and not one spanning both.
            Regex myReg = new Regex(@"\[.*?\]");
            MatchCollection mc = myReg.Matches(text);
           
            for (int i = 0, k = row_id, j = 0; j < mc.Count; j++)
            {
                // Splitting on brackets with empty entries removed leaves the column name as the
                // first piece, so "[city]" yields "city".
                string[] spinOptions = mc[j].ToString().Substring(1, mc[j].ToString().Length - 2).Split(new char[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
                int id = spinOptions.Length > 0 ? templates.GetColumnID(spinOptions[0]) : -1;
                // A placeholder with an unknown column, or an empty "[]", is left as it is and
                // does not shift later indices.
                if (id < 0)
                    continue;
                string templatestr = templates.GetColValue(id, k);
                // The match index minus i maps a position from the pre-edit scan onto the control.
                // For example, if "[city]" (6 characters) became "Paris" (5), i rises by 1 and the
                // next placeholder is found one character earlier.
                rtbArticle.Select(mc[j].Groups[0].Index - i, mc[j].Length);
                rtbArticle.SelectedText = templatestr;
                rtbArticle.Select(mc[j].Groups[0].Index - i, templatestr.Length);
                rtbArticle.SelectionBackColor = System.Drawing.Color.Aqua;
                text = text.Substring(0, mc[j].Groups[0].Index - i) + templatestr + text.Substring(mc[j].Groups[0].Index - i + mc[j].Length);
                i = i + mc[j].Length - templatestr.Length;
            }
        }
        /// <summary>
        /// Same as the overload taking a row index, except that one row is picked at random and
        /// used for every placeholder in this call.
        /// </summary>
        internal void RewriteArticle(string article, Templates templates)
        {
            this.templates = templates;
            rew_article = article;
            rtbArticle.Text = article;
            Rewrite();
            Random rd = new Random();
            string text = rtbArticle.Text;
            Regex myReg = new Regex(@"\[.*?\]");
            MatchCollection mc = myReg.Matches(text);
            // The row is drawn from the count of values in column 0. If that count is 0,
            // Random.Next(0, 0) returns 0, so row 0 is requested.
            int i = 0, k = rd.Next(0, templates.ValuesCount(0));
            for (int j=0;j<mc.Count;j++)
            {
                string[] spinOptions = mc[j].ToString().Substring(1, mc[j].ToString().Length - 2).Split(new char[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
                int id = spinOptions.Length > 0 ? templates.GetColumnID(spinOptions[0]) : -1;
                if (id < 0)
                    continue;
                string templatestr = templates.GetColValue(id, k);
                rtbArticle.Select(mc[j].Groups[0].Index - i, mc[j].Length);
                rtbArticle.SelectedText = templatestr;
                rtbArticle.Select(mc[j].Groups[0].Index - i, templatestr.Length);
                rtbArticle.SelectionBackColor = System.Drawing.Color.Aqua;
                text = text.Substring(0, mc[j].Groups[0].Index - i) + templatestr + text.Substring(mc[j].Groups[0].Index - i + mc[j].Length);
                i = i + mc[j].Length - templatestr.Length;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Collects the file's lines unchanged; splitting them into columns and values is left
            // to Templates.SetTemplates.
            ArrayList templatedata = new ArrayList();
            OpenFileDialog dlgKeyFile = new OpenFileDialog();
            dlgKeyFile.DefaultExt = "*.csv";
            dlgKeyFile.Filter = "CSV (Comma delimited)|*.csv|Text files (*.txt)|*.txt|All files(*.*)|*.*";
            if (dlgKeyFile.ShowDialog() == DialogResult.OK)
                if (dlgKeyFile.FileName.Length > 0)
                {
                    // A read error is swallowed, so an unreadable file ends up with too few lines
                    // and reaches the error message below.
                    try
                    {
                        // Create an instance of StreamReader to read from a file.
                        StreamReader sr = new StreamReader(dlgKeyFile.FileName);
                        string line = "";
                        do
                        {
                            line = sr.ReadLine();
                            if (line != null)
                            {
                                templatedata.Add(line);
                            }
                        }
                        while (line != null);
                        sr.Close();
                    }
                    catch
                    { }
                    // At least two lines are needed before templates are replaced; with fewer, the
                    // old templates field stays as it was.
                    if (templatedata.Count < 2)
                        MessageBox.Show("The file does not contain keywords data!\r\nThe file should contain lines with Comma(;) delimiter", "Magic Article Rewriter 1.1", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        templates = new Templates();
                        templates.SetTemplates(templatedata);
                    }
                }
        }

       
        /// <summary>
        /// Disposes the designer's component container, if there is one, before the form's own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the toolbar with save, copy, rewrite and load-template buttons and wires each to
        /// its click handler. It also adds a hidden panel with a link label and puts the rich text
        /// box below them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentWindow));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.rtbArticle = new MagicArticleRewriter.AdvRichTextBox();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.MaximumSize = new System.Drawing.Size(0, 50);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(615, 39);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton4.Text = "Save Article";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton1.Text = "Load Templates";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(2, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(613, 22);
            this.panel1.TabIndex = 2;
            this.panel1.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.linkLabel1.Location = new System.Drawing.Point(254, 3);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(138, 13);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Magic Article Submitter";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(252, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Submit your article to 500 article directories using my";
            // 
            // rtbArticle
            // 
            this.rtbArticle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbArticle.Location = new System.Drawing.Point(-2, 62);
            this.rtbArticle.Name = "rtbArticle";
            this.rtbArticle.SelectionAlignment = MagicArticleRewriter.TextAlign.Left;
            this.rtbArticle.Size = new System.Drawing.Size(618, 425);
            this.rtbArticle.TabIndex = 0;
            this.rtbArticle.Text = "";
            this.rtbArticle.ZoomFactor = 1.3F;
            // 
            // DocumentWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 486);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.rtbArticle);
            this.Name = "DocumentWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Unique Article";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
