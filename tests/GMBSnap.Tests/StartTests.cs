/*
 * Covers start-up and the main window: running the program's entry point on an empty machine,
 * listing stored projects, enabling toolbar buttons from the licence flags, a refused
 * registration, and settings that survive a restart. The tests share statics such as
 * Globals.mainform, the licence flags and Globals.apikey, so each test sets what it reads and puts
 * back what it changed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GMBSnap.Tests
{
    [Collection("machine")]
    public class StartTests
    {
        static ToolStripItem Button(MainForm form, string name)
        {
            return ((ToolStrip)form.Controls["toolStrip1"]).Items[name];
        }

        [Fact]
        public void StartOnNewMachineCreatesTheStoreAndOpensTheMainWindow()
        {
            NewMachine.Reset();
            bool shown = false;
            // The entry point blocks in its own message loop. A timer on this thread checks every
            // 300 ms for the visible main window and closes it, which lets the Invoke below
            // return.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                if (Globals.mainform == null || !Globals.mainform.Visible) return;
                timer.Stop();
                shown = true;
                Globals.mainform.Close();
            };
            timer.Start();
            // Cleared so the timer cannot see a main window left by an earlier test.
            Globals.mainform = null;
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            timer.Dispose();

            Assert.True(shown);
            // On a new machine the database file is created in the machine folder, with no
            // projects in it.
            Assert.True(File.Exists(Path.Combine(NewMachine.Folder, "db.sqlite")));
            Assert.Empty(Globals.datamanager.GetProjectList());
        }

        [Fact]
        public void MainWindowListsTheStoredProjectsAndEnablesWhatTheLicenceAllows()
        {
            // The project is added through one start, and the second start makes the main window
            // read it from the store.
            NewMachine.Start().AddProject(new DataManager.Project { name = "Bakery", status = ProjectStatus.Failed, message = "no browser" });
            NewMachine.Start();
            using (var form = new MainForm())
            {
                form.Show();
                var grid = (DataGridView)form.Controls["dataGridViewX1"];
                // The cells show the name, the status by its enum name, and the message.
                Assert.Equal(new[] { "Bakery", "Failed", "no browser" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue).ToArray());
                // No licence flags are set, so only Register is enabled.
                Assert.False(Button(form, "btnAccounts").Enabled);
                Assert.False(Button(form, "btnNewSites").Enabled);
                Assert.True(Button(form, "btnRegister").Enabled);
                try
                {
                    Globals.haspro = true;
                    Globals.hassites = true;
                    // MainFormEnableButtons reads the flags again. hasyoutube and hasmedium stay
                    // false, so their buttons stay disabled.
                    form.MainFormEnableButtons();
                    Assert.True(Button(form, "btnAccounts").Enabled);
                    Assert.True(Button(form, "btnNewSites").Enabled);
                    Assert.False(Button(form, "btnNewYoutube").Enabled);
                    Assert.False(Button(form, "btnMediumAccounts").Enabled);
                }
                finally
                {
                    Globals.haspro = Globals.hassites = false;
                }
            }
        }

        [Fact]
        public void RegisterWithoutALicenceAnswerIsRefused()
        {
            NewMachine.Start();
            using (var form = new MainForm())
            {
                form.Show();
                // Nothing answers the licence check here, so after the Register dialog the program
                // says it cannot check the licence.
                var seen = Dialogs.Answer(() => ((ToolStripButton)Button(form, "btnRegister")).PerformClick(),
                    dialog => { if (dialog is RegisterForm) dialog.Controls["textBoxEmail"].Text = "owner@example.com"; return true; });

                Assert.Equal(new[] { "Register", "Unable To Check License" }, seen);
                Assert.False(Globals.hasbasic || Globals.haspro);
                Assert.False(Button(form, "btnAccounts").Enabled);
                // The email is not written to the registry when the check fails.
                Assert.Null(MyRegistry.GetValue("email"));
            }
        }

        [Fact]
        public void SettingsAreSavedAndLoadedAtTheNextStart()
        {
            NewMachine.Start();
            using (var form = new SettingsForm())
            {
                form.Show();
                // The spaces around the key must be gone after saving and loading.
                form.Controls["textBoxApikey"].Text = " sk-local ";
                ((NumericUpDown)form.Controls["numericWaitmax"]).Value = 40;
                ((Button)form.Controls["buttonOk"]).PerformClick();
            }
            // Both globals are overwritten, so the asserts pass only if LoadConfiguration reads
            // the saved values.
            Globals.apikey = "";
            Globals.waitmax = 15;
            Globals.LoadConfiguration();
            Assert.Equal("sk-local", Globals.apikey);
            Assert.Equal(40, Globals.waitmax);
        }
    }
}
