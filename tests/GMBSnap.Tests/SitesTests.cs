/*
 * Runs the sites project wizard, SitesForm, through its pages (article, links with anchors, video
 * URLs, accounts) and checks what it stores or refuses. Each test starts from a reset machine.
 * FromMainWindow opens the wizard from the main window's toolbar with the licence flags it needs,
 * while other tests create the form directly. Stored results are read back through a fresh
 * NewMachine.Start, so they come from the store and not from the form's memory. The last tests
 * cover the spin buttons, which open the rewriter window, and the article generator when no answer
 * comes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GMBSnap.Tests
{
    [Collection("machine")]
    public class SitesTests
    {
        public SitesTests()
        {
            // xUnit constructs the class for each test, so every test begins from an empty
            // machine.
            NewMachine.Reset();
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Single fails the test if the name is missing or matches more than one control on the
            // form.
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Press(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>Opens a project wizard from the main window's button and lets drive work it.</summary>
        static void FromMainWindow(Action<MainForm> press, Action<SitesForm> drive)
        {
            // The main window needs both flags to enable its project buttons; finally clears them
            // again for the other tests.
            Globals.haspro = Globals.hassites = true;
            try
            {
                using (var main = new MainForm())
                {
                    main.Show();
                    bool driven = false;
                    // The wizard opens as a dialog, so drive runs from the handler. driven lets it
                    // run only the first time a SitesForm is seen, and the assert after the call
                    // fails if the wizard never opened.
                    Dialogs.Answer(() => press(main), dialog =>
                    {
                        if (dialog is SitesForm && !driven)
                        {
                            driven = true;
                            drive((SitesForm)dialog);
                        }
                        return false;
                    });
                    Assert.True(driven);
                }
            }
            finally
            {
                Globals.haspro = Globals.hassites = false;
            }
        }

        [Fact]
        public void NewSitesProjectStoresWhatTheWizardShowed()
        {
            DataManager dm = NewMachine.Start();
            dm.AddAccount(new DataManager.Account { email = "a@example.com", proxy = "" });
            // The second account's id is kept to check the stored account list.
            long b = dm.AddAccount(new DataManager.Account { email = "b@example.com", proxy = "" }).id;

            FromMainWindow(main => ((ToolStripItem)((ToolStrip)main.Controls["toolStrip1"]).Items["btnNewSites"]).PerformClick(), form =>
            {
                // Globals.hasmedium is false after the reset, so the generate button is hidden.
                Assert.False(Find<Button>(form, "btGeneratearticle").Visible);
                // The title uses braces with | between choices; the stored name holds one of them,
                // as the last assert checks.
                Find<TextBox>(form, "tbTitle").Text = "{Best|Top} bakery";
                Find<TextBox>(form, "tbbody").Text = "Fresh bread\r\n\r\nEvery day";
                Press(form, "buttonNext");
                // Typed under Mono, lines end in "\n" alone.
                // A blank line in both boxes keeps the pairs side by side.
                Find<TextBox>(form, "tbLinks").Text = "http://a.example\n\nhttp://b.example\nhttp://c.example";
                Find<TextBox>(form, "tbAnchors").Text = "bread\n\ncake";
                Press(form, "buttonNext");
                Find<TextBox>(form, "tbVideoUrls").Text = "https://youtu.be/x1\r\nhttps://youtu.be/x2";
                Press(form, "buttonNext");
                var available = Find<ListBox>(form, "lbavailable");
                available.SelectedIndex = 1;
                Press(form, "buttonX3");
                Assert.Equal(new[] { "b@example.com" }, Find<ListBox>(form, "lbselected").Items.Cast<object>().Select(a => a.ToString()));
                Press(form, "buttonFinish");
            });

            DataManager.Project p = NewMachine.Start().GetProjectList().Single();
            // Blank lines are dropped from both boxes and the rest are paired by position:
            // a.example with bread, b.example with cake. c.example has no anchor left, so it is
            // stored without a | at all. Accounts are stored as a comma before each id, here only
            // b's. The project is stored with type 2 and status 0.
            Assert.Equal(new object[] { 2L, 0, "{Best|Top} bakery", "Fresh bread\r\n\r\nEvery day", "http://a.example|bread\r\nhttp://b.example|cake\r\nhttp://c.example", "https://youtu.be/x1\r\nhttps://youtu.be/x2", "," + b },
                new object[] { p.type, p.status, p.title, p.body, p.keywords, p.videourls, p.accounts });
            Assert.Contains(p.name, new[] { "Best bakery", "Top bakery" });
        }

        [Fact]
        public void EditOpensTheStoredSitesProjectAndSavesTheChanges()
        {
            DataManager dm = NewMachine.Start();
            // The project below already uses a, so only b should be offered as available.
            long a = dm.AddAccount(new DataManager.Account { email = "a@example.com", proxy = "" }).id;
            dm.AddAccount(new DataManager.Account { email = "b@example.com", proxy = "" });
            // Each keywords line is a link, a |, then its anchor: a.example has an empty anchor,
            // b.example has bread, and c.example has none.
            dm.AddProject(new DataManager.Project { type = 2, name = "Bakery", title = "Bakery", body = "Bread", keywords = "http://a.example|\r\nhttp://b.example|bread\r\nhttp://c.example", videourls = "https://youtu.be/x1", accounts = "," + a });

            FromMainWindow(main =>
            {
                ((DataGridView)main.Controls["dataGridViewX1"]).Rows[0].Selected = true;
                ((ToolStripItem)((ToolStrip)main.Controls["toolStrip1"]).Items["btnEditProject"]).PerformClick();
            }, form =>
            {
                // Loading splits the pairs apart and keeps each anchor on its own line, so the
                // anchors box gets an empty line, bread, then an empty line.
                Assert.Equal(new[] { "http://a.example\r\nhttp://b.example\r\nhttp://c.example", "\r\nbread\r\n", "https://youtu.be/x1" },
                    new[] { "tbLinks", "tbAnchors", "tbVideoUrls" }.Select(n => Find<TextBox>(form, n).Text));
                Assert.Equal(new[] { "b@example.com" }, Find<ListBox>(form, "lbavailable").Items.Cast<object>().Select(o => o.ToString()));
                Find<TextBox>(form, "tbbody").Text = "Bread and cakes";
                Press(form, "buttonNext");
                // The three Next presses pass the links and video pages unchanged and reach the
                // accounts page.
                Press(form, "buttonNext");
                Press(form, "buttonNext");
                // buttonX3 is pressed without choosing a row. The stored list below shows it added
                // b, whose id the test expects to be a + 1.
                Press(form, "buttonX3");
                Press(form, "buttonFinish");
            });

            DataManager.Project p = NewMachine.Start().GetProjectList().Single();
            // Saving rejoins the boxes line by line. c.example now gets a |, because the anchors
            // box has a third, empty line for it, which it did not have when the project was
            // created.
            Assert.Equal(new[] { "Bread and cakes", "http://a.example|\r\nhttp://b.example|bread\r\nhttp://c.example|", "," + a + "," + (a + 1) },
                new[] { p.body, p.keywords, p.accounts });
        }

        [Fact]
        public void SpinButtonsOpenTheRewriterFromMarDllAndOkPutsItsTextBack()
        {
            // The rewriter reads its data beside MAR.dll, in the program's folder.
            MagicArticleRewriter.MainWindow.apppath = Application.StartupPath;
            using (var form = new SitesForm())
            {
                form.Show();
                Find<TextBox>(form, "tbTitle").Text = "Fresh bread";
                Find<TextBox>(form, "tbbody").Text = "We bake bread.";
                string seenText = null;
                // spin presses a spin button and reads the rewriter's private rtbArticle box
                // through reflection, to see the text it was given. It then replaces that text
                // with spun, presses the rewriter's button1 and returns the window texts seen.
                Func<string, string, string[]> spin = (button, spun) => Dialogs.Answer(() => Press(form, button), dialog =>
                {
                    var article = (RichTextBox)dialog.GetType().GetField("rtbArticle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog);
                    seenText = article.Text;
                    article.Text = spun;
                    ((Button)dialog.Controls.Find("button1", true).Single()).PerformClick();
                    return false;
                }).ToArray();
                // Single: only the rewriter window appears, with no message.
                Assert.Single(spin("buttonX4", "{Fresh|Warm} bread"));
                // The rewriter's copy holds ∙ characters besides the title; removing them leaves
                // the title exactly.
                Assert.Equal("Fresh bread", seenText.Replace("∙", ""));
                Assert.Single(spin("buttonX2", "We {bake|make} bread."));
                // Each rewritten text goes back to the box whose button opened the rewriter.
                Assert.Equal(new[] { "{Fresh|Warm} bread", "We {bake|make} bread." }, new[] { Find<TextBox>(form, "tbTitle").Text, Find<TextBox>(form, "tbbody").Text });
            }
        }

        [Fact]
        public void NextRefusesAnArticleWithoutTitleOrBody()
        {
            NewMachine.Start();
            using (var form = new SitesForm())
            {
                form.Show();
                Find<TextBox>(form, "tbbody").Text = "Bread";
                var seen = Dialogs.Answer(() => Press(form, "buttonNext"));
                Find<TextBox>(form, "tbTitle").Text = "Bakery";
                // A body of only spaces and line breaks counts as missing, just as the empty title
                // did on the first press.
                Find<TextBox>(form, "tbbody").Text = " \r\n ";
                seen.AddRange(Dialogs.Answer(() => Press(form, "buttonNext")));

                Assert.Equal(new[] { "Please enter article title", "Please enter article body" }, seen);
                // After both refusals the wizard is still on its article page.
                Assert.True(Find<Control>(form, "wzArtcliePage").Visible);
            }
        }

        [Fact]
        public void GenerateArticleWithoutAnAnswerSaysSoAndKeepsTheArticle()
        {
            NewMachine.Start();
            Globals.hasmedium = true;
            try
            {
                // The generator gets no answer while NoAnswer is alive; it is disposed after the
                // form.
                using (new NoAnswer())
                using (var form = new SitesForm())
                {
                    form.Show();
                    Find<TextBox>(form, "tbTitle").Text = "Bakery";
                    Find<TextBox>(form, "tbbody").Text = "Bread";
                    bool asked = false, told = false;
                    // The same handler pattern as in ServicesTests: Generate is pressed once, and
                    // the GPTForm is cancelled once the failure message has been shown.
                    var seen = Dialogs.Answer(() => Press(form, "btGeneratearticle"), dialog =>
                    {
                        if (!(dialog is GPTForm))
                            return told = true;
                        if (!asked)
                        {
                            asked = true;
                            dialog.Controls["textBoxTopic"].Text = "bread";
                            dialog.BeginInvoke((Action)(() => Press(dialog, "buttonGenerate")));
                        }
                        else if (told)
                            dialog.DialogResult = DialogResult.Cancel;
                        return false;
                    });

                    // Distinct is used because a window's text can appear more than once in the
                    // list while the GPTForm stays open.
                    Assert.Equal(new[] { "Generate Article", "Unable To Generate Article" }, seen.Distinct());
                    // A failed generation leaves the title and body as they were typed.
                    Assert.Equal(new[] { "Bakery", "Bread" }, new[] { Find<TextBox>(form, "tbTitle").Text, Find<TextBox>(form, "tbbody").Text });
                }
            }
            finally
            {
                Globals.hasmedium = false;
            }
        }
    }
}
