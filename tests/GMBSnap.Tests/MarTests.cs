/*
 * Tests the rewriter plug-in by driving its windows through private controls, which are found by
 * reflection and clicked in code. The constructor copies the plug-in's data files into a new
 * temporary folder. It then points MainWindow.apppath at that folder and clears the static Globals
 * state before calling Init. Each test opens a MainWindow through Open and presses buttons with
 * Press or PressAnswering. Dialogs.Answer is handed a callback that fills in each dialog the
 * action opens. Dispose closes every open form, resets the static flags the tests change and
 * deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MagicArticleRewriter;
using MarGlobals = MagicArticleRewriter.Globals;
using Xunit;

namespace GMBSnap.Tests
{
    /// <summary>
    /// The rewriter plug-in, each job driven through its window's own buttons. Its data (thesaurus,
    /// Magic Tokens, dictionary) is copied from beside MAR.dll into a fresh folder, its apppath.
    /// </summary>
    public class MarTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, and Dispose
        /// deletes it.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "mar-tests-" + Guid.NewGuid().ToString("N"));
        readonly List<Form> opened = new List<Form>();

        public MarTests()
        {
            string bin = Path.GetDirectoryName(typeof(MainWindow).Assembly.Location);
            // File.Copy does not create folders, so the dic subfolder has to exist before the
            // dictionary is copied into it.
            Directory.CreateDirectory(Path.Combine(folder, "dic"));
            foreach (string file in new[] { "MagicArticleRewriter2013.mar", "magictokens_new.txt", Path.Combine("dic", "en-US.dic") })
                File.Copy(Path.Combine(bin, file), Path.Combine(folder, file));
            // apppath is set and the static synonym, custom-synonym and token objects are cleared
            // before Init runs, so nothing left by an earlier test in this process is carried
            // over.
            MainWindow.apppath = folder;
            MarGlobals.syninfo = null;
            MarGlobals.customsyn = null;
            MarGlobals.token = null;
            new MarGlobals().Init(null);
        }

        public void Dispose()
        {
            // ToArray takes a snapshot first, because closing a form removes it from
            // Application.OpenForms while the loop is still walking it.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Close();
            // These static flags are changed by single tests; they are put back so later tests
            // start from the defaults.
            MarGlobals.MS = false;
            MainWindow.mtdpurchased = false;
            MainWindow.spin_mode = 0;
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// MarGlobals.MS is set before the window is built; with false, as in the editing test,
        /// toolStripButton2 is not available.
        /// </summary>
        MainWindow Open(string text, bool ms = true)
        {
            MarGlobals.MS = ms;
            var window = new MainWindow();
            window.SetText(text);
            window.Show();
            // DoEvents lets the messages queued by Show run before the test touches the window.
            Application.DoEvents();
            return window;
        }

        /// <summary>
        /// Reads a private instance field of the owner's runtime type; a wrong name makes GetField
        /// return null and the call fails.
        /// </summary>
        static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static RichTextBox Box(Form window)
        {
            return Get<RichTextBox>(window, "rtbArticle");
        }

        /// <summary>
        /// Handles toolbar and menu items as well as plain buttons; any other control type fails
        /// the cast.
        /// </summary>
        static void Press(object owner, string name)
        {
            object item = Get<object>(owner, name);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Presses a window's button, answering the dialogs it opens with the given steps.</summary>
        static void PressAnswering(object owner, string name, Func<Form, bool> answer)
        {
            Dialogs.Answer(() => Press(owner, name), answer);
        }

        static void ClickAt(MainWindow window, int position)
        {
            // Select with zero length only moves the caret and raises no Click, so the window's
            // click handler is invoked directly; the handler then works from that caret position.
            Box(window).Select(position, 0);
            typeof(MainWindow).GetMethod("rtbArticle_Click_1", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { window, EventArgs.Empty });
        }

        /// <summary>Answers a file dialog with the path and the file type, and a message box with OK.</summary>
        static Func<Form, bool> Choose(string path, int type = 0)
        {
            return f =>
            {
                // Only controls of exactly type ComboBox count; a form with none is treated as the
                // message box and gets true.
                var boxes = f.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ToList();
                if (boxes.Count == 0) return true;
                // The drop-down list picks the file type by index, and the editable box takes the
                // path.
                boxes.First(c => c.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = type;
                boxes.First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                // False is returned because the dialog's own Open or Save button has already
                // answered it.
                return false;
            };
        }

        static DocumentWindow Document()
        {
            // Each rewrite or export opens another document window, and Last takes the newest one.
            return Application.OpenForms.OfType<DocumentWindow>().Last();
        }

        [Fact]
        public void HostFindsGlobalsAndOkGivesTheCleanTextBackCloseGivesNull()
        {
            // The Globals type is found by name the way a host would find it, and ShowMar is then
            // called through InvokeMember.
            Type type = typeof(MainWindow).Assembly.GetTypes().First(t => t.FullName.Contains("Globals"));
            Assert.Equal(typeof(MarGlobals), type);
            object globals = Activator.CreateInstance(type);
            type.InvokeMember("Init", BindingFlags.InvokeMethod, null, globals, new object[] { null });
            object result = null;
            Dialogs.Answer(() => result = type.InvokeMember("ShowMar", BindingFlags.InvokeMethod, null, globals, new object[] { "The ∙big house∙ stands." }),
                f => { Press(f, "button1"); return false; });
            Assert.Equal("The big house stands.", result);
            Dialogs.Answer(() => result = type.InvokeMember("ShowMar", BindingFlags.InvokeMethod, null, globals, new object[] { "x" }),
                f => { f.Close(); return false; });
            Assert.Null(result);
        }

        [Fact]
        public void EditingSetWithoutLicencePastesAndCountsWordsAndSpun()
        {
            MainWindow window = Open("{a|b} {c|d} {e|f}", false);
            Assert.False(Get<ToolStripItem>(window, "toolStripButton2").Available);
            // Each spin group counts as one word, so the three groups give "Words:3".
            Assert.Equal("Words:3", Get<ToolStripItem>(window, "lbWordCount").Text);
            Assert.NotEqual("Spun: 0%", Get<ToolStripItem>(window, "lbSpinned").Text);
            Box(window).Text = "";
            Clipboard.SetText("plain words");
            // toolStripButton6 pastes from the clipboard and toolStripButton8 cuts, which empties
            // the box and leaves the text on the clipboard.
            Press(window, "toolStripButton6");
            Assert.Equal("plain words", Box(window).Text);
            Press(window, "toolStripButton8");
            Assert.Equal("", Box(window).Text);
            Assert.Equal("plain words", Clipboard.GetText());
            Box(window).SelectedText = "typed";
            // toolStripButton11 takes back the typing, and toolStripButton10 puts it back in the
            // second window.
            Press(window, "toolStripButton11");
            Assert.Equal("", Box(window).Text);
            MainWindow fresh = Open("", false);
            Box(fresh).SelectedText = "typed";
            Press(fresh, "toolStripButton11");
            Press(fresh, "toolStripButton10");
            Assert.Equal("typed", Box(fresh).Text);
        }

        [Fact]
        public void DefinesSynonymsAndAutoSelectsTheMarkedPhrase()
        {
            MainWindow window = Open("");
            // "quotes" is known only from the custom synonym added here, while "a lot" comes from
            // the copied thesaurus; toolStripButton24 marks both.
            MarGlobals.customsyn.addsyn("quotes", "citations");
            Box(window).Text = "We had a lot of fun with \"quotes\" today.";
            Press(window, "toolStripButton24");
            Assert.Equal("We had ∙a lot∙ of fun with \"∙quotes∙\" today.", Box(window).Text);
            // Position 10 falls inside "∙a lot∙", so the click selects the whole marked phrase
            // with its marks. Position 1 is in the unmarked "We", so only that word is selected.
            ClickAt(window, 10);
            Assert.Equal("∙a lot∙", Box(window).SelectedText);
            ClickAt(window, 1);
            Assert.Equal("We", Box(window).SelectedText);
        }

        [Fact]
        public void SynonymWindowSpinsReplacesAllSavesAndUsesTokensAndMoves()
        {
            MainWindow window = Open("The big dog and the Big cat and a big hat.");
            RichTextBox box = Box(window);
            // Select(4, 3) is "big"; checking "large" in the synonym list wraps the selection into
            // a group at once.
            box.Select(4, 3);
            Press(window, "toolStripButton2");
            SynWindow sw = window.sw;
            var synonyms = Get<CheckedListBox>(sw, "clbSynonyms");
            synonyms.SetItemChecked(synonyms.Items.IndexOf("large"), true);
            Assert.Equal("{big|large}", box.SelectedText);
            Press(sw, "btnReplaceAll");
            // Replace all keeps each match's case: "Big" becomes {Big|Large}.
            Assert.Equal("The {big|large} dog and the {Big|Large} cat and a {big|large} hat.", box.Text);
            Press(sw, "btnSaveToken");
            Assert.Equal("big|large", MarGlobals.token.GetToken("big"));
            box.Text = "{fast||quick}";
            box.SelectAll();
            // The empty option in "{fast||quick}" is dropped, so the stored token is "fast|quick"
            // and it can be found by either word.
            Press(sw, "btnSaveToken");
            Assert.Equal("fast|quick", MarGlobals.token.GetToken("quick"));
            Get<TextBox>(sw, "tbNewSynonym").Text = "hefty";
            Press(sw, "btnAddSynonym");
            Assert.Contains("hefty", MarGlobals.customsyn.getsyn("big").Cast<string>());

            box.Text = "a big hat";
            box.Select(2, 3);
            // SetSynonyms is called directly so that the synonym window picks up the new selection
            // "big" before its stored token is used.
            window.GetType().GetMethod("SetSynonyms", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, null);
            Press(sw, "btnUseToken");
            Assert.Equal("a {big|large} hat", box.Text);

            box.Text = "a {big house|large home} b";
            // Select(13, 5) is "large" inside the group; Next first selects the whole group and
            // then the next word "b".
            box.Select(13, 5);
            Press(sw, "btnNext");
            Assert.Equal("{big house|large home}", box.SelectedText);
            Press(sw, "btnNext");
            Assert.Equal("b", box.SelectedText);
            Press(sw, "btnPrevious");
            Assert.Equal("{big house|large home}", box.SelectedText);
            // In sentence mode Next and Previous step by sentence, and the selection leaves out
            // the closing period.
            Get<CheckBox>(sw, "cbSentences").Checked = true;
            box.Text = "It rains. We stay in. It ends.";
            box.Select(0, 8);
            Press(sw, "btnNext");
            Assert.Equal("We stay in", box.SelectedText);
            Press(sw, "btnPrevious");
            Assert.Equal("It rains", box.SelectedText);
            Get<CheckBox>(sw, "cbSentences").Checked = false;

            box.Text = "It rains. We stay.";
            box.Select(0, 8);
            // Each line in tbSentence becomes one option, and the group replaces the selected
            // sentence.
            Get<TextBox>(sw, "tbSentence").Text = "It rains\r\nIt pours";
            Press(sw, "btnSpinSentence");
            Assert.Equal("{It rains|It pours}. We stay.", box.Text);
        }

        [Fact]
        public void RemoveTokensModeKeepsTheFirstWordOfTheClickedGroup()
        {
            MainWindow window = Open("a {big|large} b");
            Press(window, "toolStripButton21");
            // Position 9 lies inside "large", yet the group is replaced by its first option,
            // "big".
            ClickAt(window, 9);
            Assert.Equal("a big b", Box(window).Text);
        }

        [Fact]
        public void RewritesIntoTheDocumentWindowWhichRewritesAgainWithTemplatesCopiesAndSaves()
        {
            MainWindow window = Open("{a|b} in [city]");
            Press(window, "toolStripButton3");
            DocumentWindow document = Document();
            // [city] stays as it is until a template file is loaded.
            Assert.Matches("^[ab] in \\[city\\]$", document.Articletext);
            string csv = Path.Combine(folder, "t.csv"), saved = Path.Combine(folder, "doc.txt");
            // The first CSV line names the field and the next line gives its value, Paris.
            File.WriteAllText(csv, "city\nParis\n");
            PressAnswering(document, "toolStripButton1", Choose(csv));
            Press(document, "toolStripButton3");
            Assert.Matches("^[ab] in Paris$", document.Articletext);
            Press(document, "toolStripButton5");
            Assert.Equal(document.Articletext, Clipboard.GetText());
            PressAnswering(document, "toolStripButton4", Choose(saved));
            // TrimEnd lets the saved file end in a line break.
            Assert.Equal(document.Articletext, File.ReadAllText(saved).TrimEnd());
            // Rewriting one level keeps the text around the groups.
            Box(document).Text = "x {a|{b|c}} y";
            document.RewriteOne();
            // Only the outer group is spun, so the result is either "a" or the inner group "{b|c}"
            // left whole.
            Assert.Matches("^x (a|\\{b\\|c\\}) y$", document.Articletext);
        }

        [Fact]
        public void MassRewriteSavesRandomSpinsOrOneArticlePerTemplateRow()
        {
            MainWindow window = Open("Visit [city] {now|today}.");
            // Builds the answer for the options dialog. Other dialogs get true; in rows mode
            // btnRows is pressed, otherwise btnOk.
            Func<bool, Func<Form, bool>> fill = rows => f =>
            {
                var options = f as MassRewriteOptions;
                if (options == null) return true;
                Get<TextBox>(options, "tbFolder").Text = folder;
                Get<TextBox>(options, "tbName").Text = rows ? "row" : "spin";
                Get<NumericUpDown>(options, "numQuantity").Value = 5;
                options.templt = new Templates();
                // The first ArrayList entry is the field name, and the two entries after it are
                // its rows.
                options.templt.SetTemplates(new System.Collections.ArrayList { "city", "Paris", "Rome" });
                Press(options, rows ? "btnRows" : "btnOk");
                return false;
            };
            PressAnswering(window, "toolStripButton7", fill(false));
            // In spin mode numQuantity sets the number of files, five here.
            Assert.Equal(5, Directory.GetFiles(folder, "spin*.txt").Length);
            Assert.Matches("^Visit (Paris|Rome) (now|today)\\.$", File.ReadAllText(Path.Combine(folder, "spin4.txt")));
            PressAnswering(window, "toolStripButton7", fill(true));
            // In rows mode one file is written per template row: two rows give two files, and
            // row1.txt holds Rome.
            Assert.Equal(2, Directory.GetFiles(folder, "row*.txt").Length);
            Assert.StartsWith("Visit Rome ", File.ReadAllText(Path.Combine(folder, "row1.txt")));
        }

        [Fact]
        public void ExportsWithServiceTagsOrForManualSubmission()
        {
            MainWindow window = Open("{a|b} c");
            PressAnswering(window, "toolStripButton16", f =>
            {
                // Service index 1 takes the start, middle and end tags typed here, so "{a|b} c"
                // becomes "[a~b] c". Leaving the dialog at its defaults keeps the braces and
                // separates options with "~".
                Get<ComboBox>(f, "cbService").SelectedIndex = 1;
                Get<TextBox>(f, "tbStart").Text = "[";
                Get<TextBox>(f, "tbMiddle").Text = "~";
                Get<TextBox>(f, "tbEnd").Text = "]";
                return true;
            });
            Assert.Equal("[a~b] c", Document().Articletext);
            PressAnswering(window, "toolStripButton16", f => true);
            Assert.Equal("{a~b} c", Document().Articletext);
        }

        [Fact]
        public void AppliesMagicTokensSparingStopWordsAndOwnTokens()
        {
            string stopwords = Path.Combine(folder, "stop.txt");
            File.WriteAllText(stopwords, "absolutely\n");
            // StopwordsfileName is static, so the finally block resets it even when an assert
            // fails.
            MainWindow.StopwordsfileName = stopwords;
            try
            {
                // mtdpurchased turns on the Magic Tokens buttons; Dispose resets it.
                MainWindow.mtdpurchased = true;
                MainWindow window = Open("absolute trust, absolutely");
                var counts = new List<string>();
                PressAnswering(window, "toolStripButton22", f => { counts.Add(Get<Label>(f, "lbCount").Text); return true; });
                // The stop-word file holds one word, so the count dialog shows 1 and "absolutely"
                // is left alone in the result.
                Assert.Equal("Stop words: 1", counts.Single());
                PressAnswering(window, "toolStripButton19", f => true);
                Assert.Equal("{absolute|dead|direct|independent} trust, absolutely", Box(window).Text);
            }
            finally
            {
                MainWindow.StopwordsfileName = "";
            }
            // Own tokens go on shortest first, so a word's own group comes before a phrase's.
            foreach (string group in new[] { "fresh bread|warm loaf", "fresh|warm", "dog|hound", "cat|kitty" })
                MarGlobals.token.AddToken(group);
            // "cat|kitty" has no match in the text, so it changes nothing.
            MainWindow own = Open("a dog with fresh bread");
            Press(own, "toolStripButton15");
            Assert.Equal("a {dog|hound} with {fresh|warm} bread", Box(own).Text);
        }

        [Fact]
        public void CombinesArticlesByParagraphsOrSentences()
        {
            MainWindow window = Open("One. Two.\n\nThree.");
            Func<bool, string, Func<Form, bool>> second = (sentences, text) => f =>
            {
                ((Combine_Articles)f).Sentences_mode = sentences;
                Get<TextBox>(f, "tbSecond").Text = text;
                return true;
            };
            PressAnswering(window, "toolStripButton23", second(false, "Uno. Dos.\r\n\r\nTres."));
            // "\r" is removed so the check does not depend on the box's line-end form. Paragraphs
            // are paired in order.
            Assert.Equal("{One. Two.|Uno. Dos.}\n\n{Three.|Tres.}", Box(window).Text.Replace("\r", "").TrimEnd());
            Box(window).Text = "One. Two.";
            PressAnswering(window, "toolStripButton23", second(true, "Uno. Dos.\r\n\r\nTres."));
            // The text is split at each period, which stays outside the groups, while the space
            // before a sentence goes inside its group.
            Assert.Equal("{One|Uno}.{ Two| Dos}.", Box(window).Text.TrimEnd());
            // What the second article lacks stays as the first has it.
            Box(window).Text = "One. Two.\n\nThree.";
            PressAnswering(window, "toolStripButton23", second(true, "Uno."));
            Assert.Equal("{One|Uno}. Two.\n\nThree.", Box(window).Text.Replace("\r", "").TrimEnd());
        }

        [Fact]
        public void ManagesCustomSynonymsAndTokens()
        {
            MainWindow window = Open("");
            PressAnswering(window, "toolStripButton13", f =>
            {
                // A word is added and then its synonym; the asserts below show the pair is stored
                // in both directions.
                Get<TextBox>(f, "tbWord").Text = "fast";
                Press(f, "btnAddWord");
                Get<TextBox>(f, "tbSynonym").Text = "quick";
                Press(f, "btnAddSynonym");
                return true;
            });
            Assert.Equal(new[] { "quick" }, MarGlobals.customsyn.getsyn("fast").Cast<string>());
            Assert.Equal(new[] { "fast" }, MarGlobals.customsyn.getsyn("quick").Cast<string>());
            MarGlobals.token.AddToken("big|large");
            var listed = new List<object>();
            PressAnswering(window, "toolStripButton14", f =>
            {
                var tokens = Get<ListBox>(f, "lbTokens");
                // Only the first dialog lists and deletes the tokens; any later dialog is just
                // accepted.
                if (listed.Count > 0) return true;
                listed.AddRange(tokens.Items.Cast<object>());
                tokens.SelectedIndex = 0;
                Press(f, "btnDelete");
                return true;
            });
            Assert.Equal(new object[] { "big|large" }, listed);
            // GetToken gives null once the token has been deleted.
            Assert.Null(MarGlobals.token.GetToken("big"));
        }

        [Fact]
        public void AnUnreadableCustomSynonymsFileIsShownAndNotWrittenOver()
        {
            string file = Path.Combine(folder, "mar.woc");
            File.WriteAllText(file, "not a word table");
            // Opening the window with a mar.woc file it cannot read shows exactly one dialog.
            Assert.Single(Dialogs.Answer(() => Open("")));
            MarGlobals.customsyn.addsyn("fast", "quick");
            // Adding a synonym afterwards leaves the unreadable file's text as it was.
            Assert.Equal("not a word table", File.ReadAllText(file));
        }

        [Fact]
        public void SpellCheckReplacesAndDeletesUnknownWords()
        {
            MainWindow window = Open("The hosue is nicee today.");
            var words = new List<string>();
            PressAnswering(window, "toolStripButton18", f =>
            {
                words.Add(f.Text);
                // The "hosue" dialog gets a replacement and true; for "nicee" the dialog result is
                // set to Abort and false is returned, and that word is deleted.
                if (f.Text.EndsWith("hosue"))
                    Get<TextBox>(f, "replacement").Text = "house";
                else
                    f.DialogResult = DialogResult.Abort;
                return f.Text.EndsWith("hosue");
            });
            // Distinct allows a word's dialog to be seen more than once.
            Assert.Equal(new[] { "Spell Check: hosue", "Spell Check: nicee" }, words.Distinct());
            // Only the word is deleted, so the two spaces around it remain.
            Assert.Equal("The house is  today.", Box(window).Text);
        }

        [Fact]
        public void MarkupRowWrapsAndInsertsHtmlAndMacros()
        {
            MainWindow window = Open("word");
            RichTextBox box = Box(window);
            box.SelectAll();
            Press(window, "toolStripButton35");
            box.SelectAll();
            // toolStripButton35 wraps the word in strong, and toolStripButton36 then wraps the
            // result in em.
            Press(window, "toolStripButton36");
            Assert.Equal("<em><strong>word</strong></em>", box.Text);
            box.Text = "";
            foreach (string macro in new[] { "toolStripButton25", "toolStripButton27", "toolStripButton29", "toolStripButton33", "toolStripButton34" })
                Press(window, macro);
            // Each macro button inserts its tag with a space on each side, so neighbouring tags
            // end up two spaces apart.
            Assert.Equal(" [randimg]  [randlink]  [prevlink]  #link#  #anchor# ", box.Text);
            box.Text = "here";
            box.SelectAll();
            PressAnswering(window, "toolStripButton26", f => { Get<TextBox>(f, "tbWord").Text = "http://a.example"; return true; });
            Assert.Equal("<a href=\"http://a.example\">here</a>", box.Text);
            box.Text = "";
            // Each youtu.be line becomes one embed address, and the addresses go into a single
            // spin group inside src.
            PressAnswering(window, "toolStripButton31", f => { Get<TextBox>(f, "tbAnchor").Text = "http://youtu.be/x\nhttp://youtu.be/y"; return true; });
            Assert.Contains("src=\"{http://www.youtube.com/embed/x|http://www.youtube.com/embed/y}\"", box.Text);
        }

        [Fact]
        public void QuickSpinTurnsTypedLinesIntoAGroup()
        {
            MainWindow window = Open("A fresh loaf.");
            // Select(2, 5) is "fresh", which the typed lines replace.
            Box(window).Select(2, 5);
            PressAnswering(window, "toolStripButton37", f => { Get<TextBox>(f, "tbAnchor").Text = "fresh\nwarm\nnew"; return true; });
            Assert.Equal("A {fresh|warm|new} loaf.", Box(window).Text);
        }

        [Fact]
        public void SpunFigureOfASpunArticleIsAboveNoneAndAtMostAll()
        {
            MainWindow window = Open("{Hello|Hi|Hey} there my {friend|pal|mate}. {Good|Great|Fine} day.");
            // The label reads "Spun: N%", and N is cut out and parsed as an integer.
            Assert.InRange(int.Parse(Get<ToolStripItem>(window, "lbSpinned").Text.Substring("Spun: ".Length).TrimEnd('%')), 1, 100);
        }

        [Fact]
        public void OpensTextAndDocxDefiningSynonymsAndSavesWithoutMarks()
        {
            MainWindow window = Open("");
            string text = Path.Combine(folder, "in.txt"), docx = Path.Combine(folder, "in.docx"), saved = Path.Combine(folder, "out.txt");
            File.WriteAllText(text, "We had a lot of fun.");
            // The opened text has "a lot" marked, and saving writes it back without the marks.
            PressAnswering(window, "toolStripButton1", Choose(text));
            Assert.Equal("We had ∙a lot∙ of fun.", Box(window).Text);
            PressAnswering(window, "toolStripButton4", Choose(saved));
            Assert.Equal("We had a lot of fun.", File.ReadAllText(saved).TrimEnd());
            // The .docx is a zip with only word/document.xml, holding two paragraphs; the first
            // has two runs.
            using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(docx)))
            {
                zip.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("word/document.xml"));
                byte[] xml = System.Text.Encoding.UTF8.GetBytes("<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body><w:p><w:r><w:t>A lot</w:t></w:r><w:r><w:t xml:space=\"preserve\"> here</w:t></w:r></w:p><w:p><w:r><w:t>Next</w:t></w:r></w:p></w:body></w:document>");
                zip.Write(xml, 0, xml.Length);
            }
            // File type index 2 is used here to open the .docx. The runs of a paragraph are
            // joined, and each paragraph becomes a line.
            PressAnswering(window, "toolStripButton1", Choose(docx, 2));
            Assert.Equal("∙A lot∙ here\nNext", Box(window).Text.Replace("\r", ""));
        }

        [Fact]
        public void QuickSaveWritesTheArticleWithoutMarks()
        {
            MainWindow window = Open("We had ∙a lot∙ of fun.");
            string file = Path.Combine(folder, "quick.txt");
            // The private filepath field is set so that the save menu item has a file to write to.
            typeof(MainWindow).GetField("filepath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(window, file);
            Press(window, "saveFileToolStripMenuItem");
            Assert.Equal("We had a lot of fun.", File.ReadAllText(file).TrimEnd());
        }
    }
}
