using System;
using System.Windows.Forms;

namespace GMBSnap
{
    static class Program
    {
        /// <summary>
        /// The settings and the database are loaded before the main window opens, since the
        /// window lists the stored projects.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An error that no handler catches is shown and the program goes on, as Windows' own
            // dialog lets it; Mono would end the program.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message);
            Globals.LoadConfiguration();
            Globals.datamanager = new DataManager();
            Globals.datamanager.LoadDB();
            Application.Run(new MainForm());
        }
    }
}
