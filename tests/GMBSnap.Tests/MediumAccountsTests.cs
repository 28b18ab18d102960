/*
 * Tests the Medium accounts form against the accounts that the shared DataManager stores. Each
 * test resets the test machine with NewMachine.Reset, and NewMachine.Start gives a DataManager for
 * adding accounts and reading them back. The grid, row, press and dialog helpers come from
 * AccountsTests through the static import. The tests are in the "machine" collection, so xUnit
 * does not run them in parallel with other tests in that collection, which share the static
 * Globals.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static GMBSnap.Tests.AccountsTests;

namespace GMBSnap.Tests
{
    /// <summary>
    /// The Medium accounts screen. Medium's service can't be had here, so only the way a token
    /// check without an answer is handled is tried: every request goes to a closed local port.
    /// </summary>
    [Collection("machine")]
    public class MediumAccountsTests
    {
        public MediumAccountsTests()
        {
            NewMachine.Reset();
        }

        static long Add(string name)
        {
            // Stores an account whose token and user id are derived from its name and returns the
            // new id.
            return Globals.datamanager.AddMediumAccount(new DataManager.MediumAccount { name = name, accesstoken = "token-" + name, userid = "id-" + name }).id;
        }

        static MediumAccountsForm Open()
        {
            var form = new MediumAccountsForm();
            form.Show();
            return form;
        }

        static bool[] Marks(Form form)
        {
            // Reads the "ch" column of each grid row's bound data row, which is where the select
            // menu items record their marks.
            return Grid(form).Rows.Cast<DataGridViewRow>().Select(r => (bool)((System.Data.DataRowView)r.DataBoundItem)["ch"]).ToArray();
        }

        [Fact]
        public void MediumAccountsButtonOpensTheListOfStoredAccounts()
        {
            NewMachine.Start();
            Add("writer");
            // hasmedium enables the main window's Medium button, and the finally block clears the
            // flag again.
            Globals.hasmedium = true;
            try
            {
                Assert.Equal(Tuple.Create(new[] { "Medium Accounts List" }, 1), OpenFromMainWindow("btnMediumAccounts"));
            }
            finally
            {
                Globals.hasmedium = false;
            }
        }

        [Fact]
        public void ATokenMediumDoesNotConfirmIsReportedAndNothingIsStored()
        {
            NewMachine.Start();
            Add("writer");
            // While NoAnswer is in use, requests to Medium get no answer, so the token check
            // fails.
            using (new NoAnswer())
            {
                using (var form = Open())
                {
                    var added = Dialogs.Answer(() => Press(form, "toolStripButton4"), dialog =>
                    {
                        if (dialog is EditMediumAccount)
                        {
                            dialog.Controls["textBoxName"].Text = "second";
                            dialog.Controls["textBoxAccessToken"].Text = "refused";
                        }
                        return true;
                    });
                    // The add dialog is followed by the "No answer from Medium" report, and the
                    // grid keeps its single row.
                    Assert.Equal(new[] { "Add Medium Account", "No answer from Medium" }, added);
                    Assert.Equal(1, Grid(form).Rows.Count);

                    Choose(form, 0);
                    bool nameLocked = false;
                    var edited = Dialogs.Answer(() => Press(form, "toolStripButton2"), dialog =>
                    {
                        if (dialog is EditMediumAccount)
                        {
                            // In the edit dialog the name box is read-only and shows the chosen
                            // account, "writer".
                            nameLocked = ((TextBox)dialog.Controls["textBoxName"]).ReadOnly && dialog.Controls["textBoxName"].Text == "writer";
                            dialog.Controls["textBoxAccessToken"].Text = "refused";
                        }
                        return true;
                    });
                    Assert.Equal(new[] { "Medium Edit Account", "No answer from Medium" }, edited);
                    Assert.True(nameLocked);
                }
            }
            // The account is read again through the DataManager from NewMachine.Start; the failed
            // edit left its stored values unchanged.
            DataManager.MediumAccount stored = NewMachine.Start().GetMediumAccountsList().Single();
            Assert.Equal(new[] { "writer", "token-writer", "id-writer" }, new[] { stored.name, stored.accesstoken, stored.userid });
        }

        [Fact]
        public void DeleteRemovesTheChosenAccount()
        {
            NewMachine.Start();
            Add("first");
            Add("second");
            using (var form = Open())
            {
                // Row 1 is "second", and Yes answers the delete question.
                Choose(form, 1);
                Assert.Equal(new[] { "Do you want to delete selected Medium.com Account?" }, Yes(() => Press(form, "toolStripButton3")));
                Assert.Equal(1, Grid(form).Rows.Count);
            }
            Assert.Equal(new[] { "first" }, NewMachine.Start().GetMediumAccountsList().Select(a => a.name));
        }

        [Fact]
        public void SelectHelpersMarkTheMediumRowsAndNoItemActsOnGoogleAccounts()
        {
            NewMachine.Start();
            Globals.datamanager.AddAccount(new DataManager.Account { email = "a@example.com", proxy = "" });
            Globals.datamanager.AddAccount(new DataManager.Account { email = "b@example.com", proxy = "" });
            // With hasbasic set and only Google accounts stored, the form still lists no rows.
            Globals.hasbasic = true;
            try
            {
                using (var form = Open())
                    Assert.Equal(0, Grid(form).Rows.Count);
            }
            finally
            {
                Globals.hasbasic = false;
            }

            Add("first");
            Add("second");
            using (var form = Open())
            {
                Press(form, "selectAllToolStripMenuItem");
                Assert.Equal(new[] { true, true }, Marks(form));
                Press(form, "unSelectAllToolStripMenuItem");
                Assert.Equal(new[] { false, false }, Marks(form));
                Choose(form, 1);
                // chooseSelected marks only the current row, index 1.
                Press(form, "chooseSelectedToolStripMenuItem");
                Assert.Equal(new[] { false, true }, Marks(form));

                string[] googleOnly = { "selectAllActiveToolStripMenuItem", "selectAllDisabledToolStripMenuItem", "activateDeactivateToolStripMenuItem", "deactivateToolStripMenuItem", "resetRunDateToolStripMenuItem" };
                Assert.All(googleOnly, item => Assert.False(Grid(form).ContextMenuStrip.Items[item].Available));
            }
        }
    }
}
