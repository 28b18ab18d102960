/*
 * Tests the project run started from MainForm. The tests store accounts and projects, select every
 * grid row and press btnStart, then keep the message loop going until Globals.taskisrunning turns
 * false. Afterwards a fresh DataManager from NewMachine.Start reads each project's status and
 * message. The "machine" collection keeps these tests from running in parallel with other tests
 * that share the static Globals.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GMBSnap.Tests
{
    [Collection("machine")]
    public class RunnerTests
    {
        public RunnerTests()
        {
            NewMachine.Reset();
        }

        static long Account(DataManager dm, string email, int active)
        {
            return dm.AddAccount(new DataManager.Account { email = email, proxy = "", isactive = active }).id;
        }

        static long Project(DataManager dm, ProjectType type, string accounts)
        {
            // accounts is a list of account ids separated by commas, and the tests use it both
            // with and without a leading comma.
            return dm.AddProject(new DataManager.Project { name = type.ToString(), type = (long)type, title = "Bakery", body = "Bread", keywords = "bread", accounts = accounts }).id;
        }

        /// <summary>Starts the run on every project, then waits for it to end.</summary>
        static void Run(bool stopWhenRunning = false)
        {
            // haspro is set for the run and cleared in finally, so a failed test does not leave it
            // set.
            Globals.haspro = true;
            try
            {
                using (var main = new MainForm())
                {
                    main.Show();
                    ((DataGridView)main.Controls["dataGridViewX1"]).SelectAll();
                    ToolStripItemCollection buttons = ((ToolStrip)main.Controls["toolStrip1"]).Items;
                    // The run shows the project Running before its first account.
                    if (stopWhenRunning)
                        Globals.datamanager.dsdata.Projects.RowChanged += (s, e) =>
                        {
                            // Once a project row changes to Running, Stop is pressed from the
                            // row's change event.
                            if (((dsMain.ProjectsRow)e.Row).status == ProjectStatus.Running) buttons["btnStop"].PerformClick();
                        };
                    buttons["btnStart"].PerformClick();
                    Assert.True(Globals.taskisrunning);
                    // DoEvents keeps processing the form's messages while the run works, and the
                    // sleep keeps the loop from spinning.
                    while (Globals.taskisrunning)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                }
            }
            finally
            {
                Globals.haspro = false;
            }
        }

        [Fact]
        public void StartRunsEveryTypeForEachActiveAccountUpToTheBrowserAndRecordsTheOutcome()
        {
            DataManager dm = NewMachine.Start();
            long active = Account(dm, "on@example.com", 1);
            long inactive = Account(dm, "off@example.com", 0);
            long sites = Project(dm, ProjectType.GoogleSites, "," + active + "," + inactive);
            long youtube = Project(dm, ProjectType.YoutubeVideoWithChannel, active.ToString());
            long maps = Project(dm, ProjectType.GoogleMaps, "," + active);
            long idle = Project(dm, ProjectType.GoogleMaps, "," + inactive);

            Run();

            dm = NewMachine.Start();
            foreach (long id in new[] { sites, youtube, maps })
            {
                DataManager.Project p = dm.GetProject(id);
                // Each project with an active account fails at the browser step; its message
                // starts with that account's email and mentions geckodriver.
                Assert.Equal(ProjectStatus.Failed, p.status);
                Assert.StartsWith("on@example.com: ", p.message);
                Assert.Contains("geckodriver", p.message);
                Assert.DoesNotContain("off@example.com", p.message);
            }
            // A project whose only account is inactive ends Completed with an empty message.
            Assert.Equal(new object[] { ProjectStatus.Completed, "" }, new object[] { dm.GetProject(idle).status, dm.GetProject(idle).message });
        }

        [Fact]
        public void StopEndsTheRunBeforeItsNextAccount()
        {
            DataManager dm = NewMachine.Start();
            long account = Account(dm, "on@example.com", 1);
            long first = Project(dm, ProjectType.GoogleMaps, "," + account);
            long second = Project(dm, ProjectType.GoogleSites, "," + account);

            Run(stopWhenRunning: true);

            dm = NewMachine.Start();
            // Stop is pressed as soon as the first project shows Running, so that project fails
            // with "Stopped." and the second one is never started.
            Assert.Equal(new object[] { ProjectStatus.Failed, "Stopped." }, new object[] { dm.GetProject(first).status, dm.GetProject(first).message });
            Assert.Equal(ProjectStatus.New, dm.GetProject(second).status);
        }
    }
}
