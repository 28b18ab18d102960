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
            Globals.LoadConfiguration();
            Globals.datamanager = new DataManager();
            Globals.datamanager.LoadDB();
            Application.Run(new MainForm());
        }
    }
}
