/*
 * Tests that drive the maps project wizard page by page through its controls' names, either opened
 * from MainForm's toolbar by RunWizard or shown directly. After Finish, a restart reads the stored
 * project and checks every field the wizard filled; the last test checks which missing entries
 * make Next or Finish refuse and that nothing is stored then.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GMBSnap.Tests
{
    [Collection("machine")]
    public class MapsTests
    {
        public MapsTests()
        {
            // Runs before each test, so every test starts with no data folder.
            NewMachine.Reset();
        }

        static Control Find(Control root, string name)
        {
            // Searches all nested controls, so fields on every wizard page are found; Single
            // throws unless exactly one control has the name.
            return root.Controls.Find(name, true).Single();
        }

        static void Press(Control root, string name)
        {
            ((Button)Find(root, name)).PerformClick();
        }

        /// <summary>Presses a MainForm button and fills the wizard it opens once, as a user would.</summary>
        static void RunWizard(string button, System.Action<MapsForm> fill)
        {
            // Set only for the call and cleared in finally, so other tests see it unset.
            Globals.haspro = true;
            try
            {
                using (var main = new MainForm())
                {
                    main.Show();
                    // The wizard stays open across several timer ticks; done makes fill run only
                    // on the first tick that sees it, and its final assertion proves the button
                    // opened the wizard modally.
                    bool done = false;
                    Dialogs.Answer(() => ((ToolStrip)main.Controls["toolStrip1"]).Items[button].PerformClick(), form =>
                    {
                        if (!done && form is MapsForm)
                        {
                            done = true;
                            fill((MapsForm)form);
                        }
                        // Never asks Answer to press OK; the wizard closes only through the
                        // buttons that fill presses.
                        return false;
                    });
                    Assert.True(done);
                }
            }
            finally
            {
                Globals.haspro = false;
            }
        }

        [Fact]
        public void NewMapsProjectStoresEveryFieldThatCreateMapReads()
        {
            DataManager dm = NewMachine.Start();
            dm.AddAccount(new DataManager.Account { email = "a@example.com", proxy = "" });
            // The chosen account is the second item in the account list, checked below by index 1.
            long chosen = dm.AddAccount(new DataManager.Account { email = "b@example.com", proxy = "" }).id;

            RunWizard("btnNewMaps", form =>
            {
                Find(form, "cbbusinessname").Text = "Bakery";
                Find(form, "tbAddress").Text = "1 Main St";
                Find(form, "tbPhone").Text = "123";
                Find(form, "tbWeburl").Text = "http://bakery.example";
                Find(form, "tbMapsurl").Text = "http://maps.example/bakery";
                Press(form, "buttonNext");
                Find(form, "tbTitle").Text = "{Best|Top} bakery";
                Find(form, "tbbody").Text = "Fresh bread";
                Find(form, "tbKeywords").Text = "bread\r\ncake";
                Find(form, "tbTags").Text = "food";
                Press(form, "buttonNext");
                Find(form, "tbLocations").Text = "Paris\r\nLyon";
                Find(form, "tbDirections").Text = "Nice";
                ((RadioButton)Find(form, "rbFromBusiness")).Checked = true;
                Press(form, "buttonNext");
                Find(form, "tbVideoUrls").Text = "http://video.example/1";
                Find(form, "tbImageUrls").Text = "http://image.example/1.png";
                Press(form, "buttonNext");
                ((CheckedListBox)Find(form, "clbAccounts")).SetItemChecked(1, true);
                Press(form, "buttonFinish");
            });

            DataManager.Project p = NewMachine.Start().GetProjectList().Single();
            // The name is taken from the title with its {Best|Top} group resolved to the first
            // choice, "Best bakery", and accounts is a comma followed by the chosen account's id.
            Assert.Equal(new object[] { (long)ProjectType.GoogleMaps, "Best bakery", "Bakery", "1 Main St", "123", "http://bakery.example", "http://maps.example/bakery",
                    "{Best|Top} bakery", "Fresh bread", "bread\r\ncake", "food", "Paris\r\nLyon", "Nice", 1L, "http://video.example/1", "http://image.example/1.png", "," + chosen },
                new object[] { p.type, p.name, p.businessname, p.address, p.phone, p.weburl, p.mapsurl,
                    p.title, p.body, p.keywords, p.tags, p.locations, p.directions, p.directionway, p.videourls, p.imageurls, p.accounts });
        }

        [Fact]
        public void EditOpensTheStoredMapsProjectAndSavesTheChange()
        {
            DataManager dm = NewMachine.Start();
            long account = dm.AddAccount(new DataManager.Account { email = "a@example.com", proxy = "" }).id;
            dm.AddProject(new DataManager.Project { type = (long)ProjectType.GoogleMaps, name = "Bakery", title = "Bakery", body = "Bread", keywords = "bread",
                address = "1 Main St", mapsurl = "http://maps.example/bakery", directionway = 1, accounts = "," + account });

            RunWizard("btnEditProject", form =>
            {
                // The wizard opens pre-filled from the stored project: address, direction choice
                // and the project's one account.
                Assert.Equal("1 Main St", Find(form, "tbAddress").Text);
                Assert.True(((RadioButton)Find(form, "rbFromBusiness")).Checked);
                Assert.True(((CheckedListBox)Find(form, "clbAccounts")).GetItemChecked(0));
                Press(form, "buttonNext");
                Find(form, "tbbody").Text = "Bread and cake";
                Press(form, "buttonNext");
                ((RadioButton)Find(form, "rbToBusiness")).Checked = true;
                Press(form, "buttonNext");
                // The remaining pages are passed unchanged, so their stored values must survive
                // the edit.
                Press(form, "buttonNext");
                Press(form, "buttonFinish");
            });

            DataManager.Project p = NewMachine.Start().GetProjectList().Single();
            // Only the changed body and direction differ; the account list is kept.
            Assert.Equal(new object[] { "Bread and cake", 0L, "," + account }, new object[] { p.body, p.directionway, p.accounts });
        }

        [Fact]
        public void WizardRefusesWhatCreateMapCannotWorkWith()
        {
            NewMachine.Start().AddAccount(new DataManager.Account { email = "a@example.com", proxy = "" });
            // Shown directly and non-modally, so each refusal is a modal message box that
            // Dialogs.Answer closes with OK.
            using (var form = new MapsForm())
            {
                form.Show();
                var wizard = (DevComponents.DotNetBar.Wizard)Find(form, "wizard1");
                // Next refuses first without an address, then without a maps url.
                Assert.Equal(new[] { "Please enter business address" }, Dialogs.Answer(() => Press(form, "buttonNext")));
                Find(form, "tbAddress").Text = "1 Main St";
                Assert.Equal(new[] { "Please enter business maps url" }, Dialogs.Answer(() => Press(form, "buttonNext")));
                Find(form, "tbMapsurl").Text = "http://maps.example/bakery";
                Press(form, "buttonNext");
                Find(form, "tbTitle").Text = "Bakery";
                Find(form, "tbbody").Text = "Bread";
                Assert.Equal(new[] { "Please enter at least one keyword" }, Dialogs.Answer(() => Press(form, "buttonNext")));
                // A refused Next leaves the wizard on the page holding title, body and keywords.
                Assert.Equal("wzMapPage", wizard.SelectedPage.Name);
                // Jumping straight to the accounts page tests Finish with no account checked.
                wizard.SelectedPage = (DevComponents.DotNetBar.WizardPage)Find(form, "wzAccountsPage");
                Assert.Equal(new[] { "Please select at least one account" }, Dialogs.Answer(() => Press(form, "buttonFinish")));
                // No refusal may store a project.
                Assert.Empty(Globals.datamanager.GetProjectList());
            }
        }
    }
}
