using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GMBSnap.Tests
{
    /// <summary>
    /// Moves the program's data folder and settings aside for the run and puts them back after,
    /// so the tests start as on a new machine and leave the user's data as it was.
    /// </summary>
    public class NewMachine : IDisposable
    {
        public static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Alex Obdator", "GMBSnap");
        const string SettingsKey = "Software\\PribeLix\\GMBSnap\\1.0.0.0";
        static readonly string Backup = Folder + ".before-tests";
        readonly Dictionary<string, object> settings = new Dictionary<string, object>();

        public NewMachine()
        {
            // A backup left by a run that died still holds the user's data: keep it.
            if (!Directory.Exists(Backup) && Directory.Exists(Folder))
                Directory.Move(Folder, Backup);
            Reset();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SettingsKey))
            {
                if (key != null)
                    foreach (string name in key.GetValueNames())
                        settings[name] = key.GetValue(name);
            }
            Registry.CurrentUser.DeleteSubKeyTree(SettingsKey, false);
        }

        /// <summary>Removes the data folder, as on a machine where the program never ran.</summary>
        public static void Reset()
        {
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
        }

        /// <summary>Opens the store as Program.Main does; called again, it is a restart.</summary>
        public static DataManager Start()
        {
            Globals.datamanager = new DataManager();
            Globals.datamanager.LoadDB();
            return Globals.datamanager;
        }

        public void Dispose()
        {
            Reset();
            if (Directory.Exists(Backup))
                Directory.Move(Backup, Folder);
            Registry.CurrentUser.DeleteSubKeyTree(SettingsKey, false);
            if (settings.Count > 0)
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
                    foreach (var value in settings)
                        key.SetValue(value.Key, value.Value);
        }
    }

    /// <summary>
    /// The local services stand-in on a free port, with the program's requests sent to it.
    /// </summary>
    public sealed class LocalServices : IDisposable
    {
        readonly Services.Server server;

        public LocalServices()
        {
            Port = NoAnswer.FreePort();
            server = new Services.Server(Port, Path.Combine(Path.GetDirectoryName(typeof(Services.Server).Assembly.Location), "data"));
            server.Start();
            Environment.SetEnvironmentVariable(Services.Server.Variable, "http://127.0.0.1:" + Port);
        }

        public int Port { get; }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(Services.Server.Variable, null);
            server.Dispose();
        }
    }

    /// <summary>
    /// Sends every request through a proxy on a closed local port, so that no answer comes and
    /// nothing leaves the machine.
    /// </summary>
    public sealed class NoAnswer : IDisposable
    {
        readonly System.Net.IWebProxy before = System.Net.WebRequest.DefaultWebProxy;

        public NoAnswer()
        {
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("127.0.0.1", FreePort());
        }

        public static int FreePort()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            System.Net.WebRequest.DefaultWebProxy = before;
        }
    }

    [CollectionDefinition("machine")]
    public class MachineCollection : ICollectionFixture<NewMachine>
    {
    }

    /// <summary>
    /// Answers the modal dialogs that a call opens, as a user would, and records their texts.
    /// </summary>
    public static class Dialogs
    {
        static Dialogs()
        {
            // Mono's file dialog falls back to the desktop folder when its last folder is gone; on
            // a machine without one it answers every Open or Save with an error box.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        public static List<string> Answer(Action action, Func<Form, bool> answer = null)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    seen.Add(Text(form));
                    if (answer == null || answer(form))
                        form.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>A message box's text, or a dialog's title.</summary>
        static string Text(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text != null ? (string)text.GetValue(form) : form.Text;
        }
    }
}
