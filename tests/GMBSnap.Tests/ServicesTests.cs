/*
 * Drives the program's business search, article generator, token check and licence check against a
 * LocalServices instance, and checks what the program shows and stores. Some tests open real forms
 * and answer their dialogs through Dialogs.Answer, which runs an action and gives back the texts
 * of the windows that appeared, with an optional handler for each window. Every class in the
 * "machine" collection shares the Globals statics, and xUnit runs that collection's tests one
 * after another. So tests that set a licence flag or the API key put it back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GMBSnap.Tests
{
    /// <summary>The program's callers against the local services stand-in, started on a free port.</summary>
    [Collection("machine")]
    public class ServicesTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so each test gets its own
        /// LocalServices, and Dispose stops it when the test ends.
        /// </summary>
        readonly LocalServices services = new LocalServices();

        public void Dispose()
        {
            services.Dispose();
        }

        [Fact]
        public void BusinessSearchAndDetailsComeFromThePlacesFile()
        {
            var found = GMBSearch.Search("bakery in Springfield");
            // Results keep the order the search returns them in, and each business's ToString
            // joins its name to its full address.
            Assert.Equal(new[] { "Maple Street Bakery, 112 Maple Street, Springfield, IL 62701, USA", "Corner Crust Bakery, 9 Lincoln Avenue, Springfield, IL 62702, USA" },
                found.Select(b => b.ToString()));
            Assert.Empty(GMBSearch.Search("bakery in Shelbyville"));

            // found[1] is Corner Crust Bakery; the details lookup takes its place_id.
            GMBBusiness gmb = GMBSearch.getDetails(found[1].place_id);
            Assert.Equal(new[] { "+1 217-555-0178", "https://cornercrust.example/", "Springfield", "62702", "United States", "Illinois", "Sangamon County", "86GH4Q8G+9R" },
                new[] { gmb.phone, gmb.websiteurl, gmb.city, gmb.zip, gmb.country, gmb.administrative_area_level_1, gmb.administrative_area_level_2, gmb.global_code });
            // A town without a locality gives its postal town as the city.
            Assert.Equal("Bristol", GMBSearch.getDetails(GMBSearch.Search("harbour bakery").Single().place_id).city);
            // A place the service doesn't know, and lookups that get no answer, give nothing.
            Assert.Null(GMBSearch.getDetails("unknown").name);
            // Points the program's server setting at a free local port that nothing listens on, so
            // both lookups below get no answer.
            Environment.SetEnvironmentVariable(Services.Server.Variable, "http://127.0.0.1:" + NoAnswer.FreePort());
            Assert.Empty(GMBSearch.Search("bakery in Springfield"));
            Assert.Null(GMBSearch.getDetails(found[1].place_id).name);
        }

        [Fact]
        public void MediumTokenCheckStoresTheOwnersIdOrShowsTheServicesRefusal()
        {
            NewMachine.Start();
            using (var form = new MediumAccountsForm())
            {
                form.Show();
                // add presses the accounts form's add button and types the name and token into the
                // EditMediumAccount dialog when it appears. It returns the texts of all windows
                // shown, with the dialog's own title first.
                Func<string, string, List<string>> add = (name, token) => Dialogs.Answer(() => AccountsTests.Press(form, "toolStripButton4"), dialog =>
                {
                    if (dialog is EditMediumAccount)
                    {
                        dialog.Controls["textBoxName"].Text = name;
                        dialog.Controls["textBoxAccessToken"].Text = token;
                    }
                    return true;
                });
                // An accepted token shows only the dialog, with no message after it.
                Assert.Equal(new[] { "Add Medium Account" }, add("bakery", "2b4d6f8a0c1e3a5c7e9b1d3f5a7c9e0b2d4f6a8c0e1b3d5f7a9c1e3b5d7f9a0c2"));
                // A token the service refuses brings a second window, whose text holds the
                // refusal.
                List<string> refused = add("other", "typed-in-token");
                Assert.Equal("Add Medium Account", refused[0]);
                Assert.Contains("Token was invalid.", refused[1]);
            }
            // Starting again reads the store afresh: only the first account was kept, with the
            // owner id the service sent back for its token.
            DataManager.MediumAccount stored = NewMachine.Start().GetMediumAccountsList().Single();
            Assert.Equal(new[] { "bakery", "5303d74c64f66366f00cb9b2a94f3251bf5" }, new[] { stored.name, stored.userid });
        }

        [Fact]
        public void GenerateArticleFillsTheSitesWizardFromTheGeneratorsAnswer()
        {
            NewMachine.Start();
            Globals.hasmedium = true;
            try
            {
                using (var form = new SitesForm())
                {
                    form.Show();
                    // Each call opens GPTForm, fills the topic and presses Generate. asked stops
                    // the click from being posted again when the handler sees the same GPTForm
                    // later. told records that another window, the service's message, has been
                    // shown; after that the GPTForm is cancelled, so the call can return.
                    Func<List<string>> generate = () =>
                    {
                        bool asked = false, told = false;
                        return Dialogs.Answer(() => ((Button)form.Controls.Find("btGeneratearticle", true)[0]).PerformClick(), dialog =>
                        {
                            if (!(dialog is GPTForm)) return told = true;
                            if (!asked)
                            {
                                asked = true;
                                dialog.Controls["textBoxTopic"].Text = "sourdough bread";
                                // BeginInvoke posts the click, so it runs after the handler
                                // returns, while the dialog is still up.
                                dialog.BeginInvoke((Action)(() => ((Button)dialog.Controls["buttonGenerate"]).PerformClick()));
                            }
                            else if (told)
                                dialog.DialogResult = DialogResult.Cancel;
                            return false;
                        });
                    };
                    // Without the user's key the service refuses, and says why.
                    Assert.Contains("You didn't provide an API key.", generate());
                    // With a key set, the generator's answer is written into the wizard's title
                    // and body instead of being shown as a refusal.
                    Globals.apikey = "sk-typed-in";
                    generate();
                    Assert.StartsWith("Write an article about sourdough bread.", form.Controls.Find("tbTitle", true)[0].Text);
                    Assert.StartsWith("(Written by the local stand-in", form.Controls.Find("tbbody", true)[0].Text);
                }
            }
            finally
            {
                // Cleared in finally because later tests in the collection read these statics.
                Globals.hasmedium = false;
                Globals.apikey = "";
            }
        }

        [Fact]
        public void TheLicenceServerRefusesTheStartCheckAndRegister()
        {
            const string refused = "Your Account is not found in customers database!";
            NewMachine.Start();
            Globals.email = "owner@example.com";
            try
            {
                using (var form = new MainForm())
                {
                    // Showing the main window runs the licence check for Globals.email, and the
                    // service refuses it.
                    var seen = Dialogs.Answer(() => form.Show());
                    var buttons = ((ToolStrip)form.Controls["toolStrip1"]).Items;
                    // Registering a second address shows the RegisterForm and then the same
                    // refusal, which makes three texts in all.
                    seen.AddRange(Dialogs.Answer(() => buttons["btnRegister"].PerformClick(),
                        dialog => { if (dialog is RegisterForm) dialog.Controls["textBoxEmail"].Text = "new@example.com"; return true; }));

                    Assert.Equal(new[] { refused, "Register", refused }, seen);
                    // Neither refusal may turn on any licence flag, so the accounts button stays
                    // disabled.
                    Assert.False(Globals.hasbasic || Globals.haspro || Globals.hassites || Globals.hasgrid || Globals.hasyoutube || Globals.hasmedium);
                    Assert.False(buttons["btnAccounts"].Enabled);
                }
            }
            finally
            {
                Globals.email = "";
            }
        }
    }
}
