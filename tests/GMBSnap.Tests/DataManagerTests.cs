/*
 * Tests that call DataManager directly for accounts, projects and medium accounts: they make
 * changes in memory, call Save, and then call NewMachine.Start to build a new DataManager that
 * loads the store, as a program restart would. One test opens a second DataManager on the same
 * store to check how Save reports a conflict, and one checks how the basic edition limits the
 * account list.
 */
using System.Linq;
using Xunit;

namespace GMBSnap.Tests
{
    [Collection("machine")]
    public class DataManagerTests
    {
        public DataManagerTests()
        {
            // Runs before each test, so every test starts with no data folder.
            NewMachine.Reset();
        }

        [Fact]
        public void AccountsKeepTheirAddsEditsAndDeletesAcrossARestart()
        {
            DataManager dm = NewMachine.Start();
            long kept = dm.AddAccount(new DataManager.Account { email = "a@example.com", password = "p1", proxy = "10.0.0.1:8080:user:pw", isactive = 1, message = "added" }).id;
            long gone = dm.AddAccount(new DataManager.Account { email = "b@example.com", password = "p2", proxy = Globals.LOCALIP, isactive = 0 }).id;
            Assert.Equal("added", dm.GetAccount(kept).message);

            DataManager.Account edit = dm.GetAccount(kept);
            edit.password = "p3";
            edit.isactive = 0;
            dm.EditAccount(edit);
            dm.DeleteAccount(gone);
            // One Save commits the edit and the delete together; the restart below checks both.
            dm.Save();

            dm = NewMachine.Start();
            DataManager.Account stored = dm.GetAccountList().Single();
            // account_id must equal the id that AddAccount returned.
            Assert.Equal(new object[] { kept, "a@example.com", "p3", "10.0.0.1", "8080", "user", "pw", 0, "added" },
                new object[] { stored.account_id, stored.email, stored.password, stored.ProxyIP, stored.ProxyPORT, stored.ProxyUSER, stored.ProxyPASSWORD, stored.isactive, stored.message });
            Assert.Null(dm.GetAccount(gone));
        }

        [Fact]
        public void ASaveTheStoreRefusesReachesTheCallerAndTheTablesShowTheStore()
        {
            DataManager dm = NewMachine.Start();
            long id = dm.AddAccount(new DataManager.Account { email = "a@example.com", password = "p1", proxy = "" }).id;
            // Another copy of the program deletes the account meanwhile.
            DataManager other = NewMachine.Start();
            // The second DataManager saves its delete first, so the row dm is about to update no
            // longer exists in the store.
            other.DeleteAccount(id);
            other.Save();

            DataManager.Account edit = dm.GetAccount(id);
            edit.password = "p2";
            dm.EditAccount(edit);
            // Updating a row that is gone raises ADO.NET's DBConcurrencyException from Save; after
            // the throw, dm no longer returns the account.
            Assert.ThrowsAny<System.Data.DBConcurrencyException>(() => dm.Save());
            Assert.Null(dm.GetAccount(id));
        }

        [Fact]
        public void BasicEditionListsOnlyTheFirstAccount()
        {
            DataManager dm = NewMachine.Start();
            dm.AddAccount(new DataManager.Account { email = "a@example.com", proxy = "" });
            dm.AddAccount(new DataManager.Account { email = "b@example.com", proxy = "" });
            try
            {
                Globals.hasbasic = true;
                // With hasbasic set, GetAccountList returns only the first added account, while
                // GetAccountListFirst still returns both; no Save is needed because both read
                // memory.
                Assert.Equal(new[] { "a@example.com" }, dm.GetAccountList().Select(a => a.email));
                Assert.Equal(2, dm.GetAccountListFirst().Count);
            }
            finally
            {
                Globals.hasbasic = false;
            }
        }

        [Fact]
        public void ProjectsKeepEveryFieldAcrossARestart()
        {
            DataManager dm = NewMachine.Start();
            var project = new DataManager.Project
            {
                name = "Bakery", type = 2, links = "http://a.example\r\nhttp://b.example", title = "{Best|Top} bakery", body = "Fresh bread",
                accounts = ",1,2", imageurls = "i.png", videourls = "v.mp4", keywords = "bread", tags = "food", mapsurl = "m", message = "",
                status = ProjectStatus.Completed, locations = "Paris", phone = "123", businessname = "Bakery Ltd", address = "1 Main St",
                weburl = "http://bakery.example", directions = "Lyon", directionway = 1, thumbnailimage = "t.png", channelname = "Bakes"
            };
            project.project_id = dm.AddProject(project).id;
            // A second project is added and deleted before Save, so exactly one project must
            // survive the restart.
            long gone = dm.AddProject(new DataManager.Project { name = "Old" }).id;
            project.status = ProjectStatus.Failed;
            project.message = "no browser";
            dm.EditProject(project);
            dm.DeleteProject(gone);
            dm.Save();

            dm = NewMachine.Start();
            DataManager.Project stored = dm.GetProjectList().Single();
            // Compares every public field by reflection, project_id and the edited status and
            // message included, so a field added to Project that the store does not keep makes
            // this test fail.
            foreach (var field in typeof(DataManager.Project).GetFields())
                Assert.Equal(field.GetValue(project), field.GetValue(stored));
            Assert.Equal("Bakery", dm.GetProject(project.project_id).name);
            Assert.Equal(1, dm.GetProjectsDataTable().Count);
        }

        [Fact]
        public void MediumAccountsKeepTheirAddsEditsAndDeletesAcrossARestart()
        {
            DataManager dm = NewMachine.Start();
            // Medium accounts follow the same add, edit, delete and Save round trip as accounts.
            long kept = dm.AddMediumAccount(new DataManager.MediumAccount { name = "writer", accesstoken = "t1", userid = "u1" }).id;
            long gone = dm.AddMediumAccount(new DataManager.MediumAccount { name = "other", accesstoken = "t2", userid = "u2" }).id;
            DataManager.MediumAccount edit = dm.GetMediumAccount(kept);
            edit.accesstoken = "t3";
            dm.EditMediumAccount(edit);
            dm.DeleteMediumAccount(gone);
            dm.Save();

            dm = NewMachine.Start();
            DataManager.MediumAccount stored = dm.GetMediumAccountsList().Single();
            Assert.Equal(new object[] { kept, "writer", "t3", "u1" }, new object[] { stored.id, stored.name, stored.accesstoken, stored.userid });
            Assert.Equal(1, dm.MediumAccountsDataTable().Count);
        }
    }
}
