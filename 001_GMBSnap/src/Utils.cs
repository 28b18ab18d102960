/*
 * Holds the application's shared state and its links to the license server and the Windows
 * registry. Register and GetLicense both ask the license server about an email and set a Globals
 * flag for each feature named in the pipe-separated reply. They then enable the main form's
 * buttons. LoadConfiguration and SaveConfiguration move email, apikey, waitmax and the
 * announcement flag between Globals and the registry through MyRegistry, which opens or creates
 * one fixed key under the current user. ProjectStatus and ProjectType hold the numeric codes for a
 * project's state and kind.
 */
using System;
using System.Windows.Forms;

using GlobalMicroBrowser;
using log4net;
using DevComponents.DotNetBar;

using Chilkat;
using Newtonsoft.Json;


using Newtonsoft.Json.Linq;




using Gecko;

using System.Security.Cryptography;




using Microsoft.Win32;







namespace GMBSnap
{
    class Globals
    {

        public static string LOCALIP = "Local IP";

        public static log4net.ILog log;

        /// <summary>
        /// Only the license replies set these flags, and nothing here clears them, so a later check
        /// can add features but never remove them.
        /// </summary>
        public static bool haspro = false;
        public static bool hasbasic = false;
        public static bool hassites = false;
        public static bool hasgrid = false;
        public static bool hasyoutube = false;
        public static bool hasmedium = false;

        public static bool showanounce = true;

        /// <summary>
        /// LoadConfiguration restores this default of 15 when the registry holds no waitmax value.
        /// </summary>
        public static int waitmax = 15;

        public static DataManager datamanager;

        public static string prevlink = "";

        public static bool debug = true;

        public static MainForm mainform;

        public static string http_lic = "YOUR_CHILKAT_UNLOCK_CODE";

        public static bool taskisrunning = false;

        public static bool stopsubmitter = false;

        public static string email = "";
        public static string apikey = "";

        /// <summary>
        /// Reads the user value from a key path other than the one MyRegistry uses, returning null
        /// when the key or the value is missing.
        /// </summary>
        public static string GetUserName()
        {
            RegistryKey usernameKey = Registry.CurrentUser.OpenSubKey(@"Software\GMBSnap\PribeLix\1.0.0.0", true);
            if (usernameKey == null)
                return null;
            using (usernameKey)
            if (usernameKey.GetValue("user") != null)
            {
                return usernameKey.GetValue("user").ToString();
            }
            return null;
        }

        /// <summary>
        /// A reply other than empty, blocked or notfound stores the email, sets the named feature
        /// flags and saves the configuration. A server refusal shows a message box and returns
        /// false before email is changed, while an unlock failure returns false silently.
        /// </summary>
        public static bool Register(string _email)
        {


            Chilkat.Http http = new Chilkat.Http();

            bool success = http.UnlockComponent(Globals.http_lic);
            if (success != true)
            {
                return false;
            }

            // Cookies are kept in memory for this Http object only, and both timeouts are 20
            // seconds.
            http.FollowRedirects = true;
            http.MimicFireFox = true;
            http.CookieDir = "memory";
            http.SendCookies = true;
            http.SaveCookies = true;

            http.ReadTimeout = 20;
            http.ConnectTimeout = 20;


            string url = "https://license.example/getlicense_gmb?email=" + Uri.EscapeDataString(_email ?? "");


            string HTML = http.QuickGetStr(url);
            if (HTML == null) HTML = "";
            if (String.IsNullOrEmpty(HTML))
            {
                MessageBox.Show("Unable To Check License");
                return false;
            }


            if (HTML == "blocked")
            {
                MessageBox.Show("Your Account is Blocked");
                return false;
            }
            if (HTML == "notfound")
            {
                MessageBox.Show("Your Account is not found in customers database!");
                return false;
            }


            email = _email;

            // The reply lists feature names separated by pipes, so "basic|grid" sets hasbasic and
            // hasgrid. Empty pieces are dropped, and unknown or differently cased names are
            // ignored.
            string[] items = HTML.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var item in items)
            {
                if (item == "basic")
                {
                    hasbasic = true;
                }
                if (item == "pro")
                {
                    haspro = true;
                }
                if (item == "sites")
                {
                    hassites = true;
                }
                if (item == "grid")
                {
                    hasgrid = true;
                }
                if (item == "youtube")
                {
                    hasyoutube = true;
                }
                if (item == "medium")
                {
                    hasmedium = true;
                }

            }

            if (mainform != null)
            {
                mainform.MainFormEnableButtons();
            }


            // Persists the new email together with the current apikey, waitmax and announcement
            // setting.
            Globals.SaveConfiguration();

            MessageBox.Show("Registered");
            mainform.MainFormEnableButtons();
            return true;
        }


        /// <summary>
        /// A missing email, apikey or announcement value leaves its field unchanged, while a
        /// missing waitmax resets it to 15. Stored waitmax or announcement text that fails to parse
        /// makes Parse throw.
        /// </summary>
        public static void LoadConfiguration()
        {
            if (MyRegistry.GetValue("email") != null)
            {
                email = MyRegistry.GetValue("email").ToString();
            }
            if (MyRegistry.GetValue("apikey") != null)
            {
                apikey = MyRegistry.GetValue("apikey").ToString();
            }

            if (MyRegistry.GetValue("waitmax") != null)
            {
                waitmax = Int32.Parse(MyRegistry.GetValue("waitmax").ToString());
            }
            else
            {
                waitmax = 15;
            }


            if (MyRegistry.GetValue("showanounce50") != null)
            {
                showanounce = bool.Parse(MyRegistry.GetValue("showanounce50").ToString());
            }

        }

        /// <summary>
        /// Writes every setting as text, the form LoadConfiguration parses back; email and apikey
        /// must not be null, since ToString is called on them.
        /// </summary>
        public static void SaveConfiguration()
        {
            MyRegistry.SetValue("email", email.ToString());
            MyRegistry.SetValue("apikey", apikey.ToString());
            MyRegistry.SetValue("waitmax", waitmax.ToString());
            MyRegistry.SetValue("showanounce50", showanounce.ToString());
        }


        /// <summary>
        /// Does the same server check as Register for the stored email. It sets flags and enables
        /// buttons but neither saves nor shows a message on success.
        /// </summary>
        public static bool GetLicense()
        {
            Chilkat.Http http = new Chilkat.Http();

            bool success = http.UnlockComponent(Globals.http_lic);
            if (success != true)
            {
                return false;
            }

            http.FollowRedirects = true;
            http.MimicFireFox = true;
            http.CookieDir = "memory";
            http.SendCookies = true;
            http.SaveCookies = true;

            http.ReadTimeout = 20;
            http.ConnectTimeout = 20;


            string url = "https://license.example/getlicense_gmb?email=" + Uri.EscapeDataString(email ?? "");

            string HTML = http.QuickGetStr(url);
            if (String.IsNullOrEmpty(HTML))
            {
                MessageBox.Show("Unable To Check License");
                return false;
            }


            if (HTML == "blocked")
            {
                MessageBox.Show("Your Account is Blocked");
                return false;
            }
            if (HTML == "notfound")
            {
                MessageBox.Show("Your Account is not found in customers database!");
                return false;
            }


            string[] items = HTML.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var item in items)
            {
                if (item == "basic")
                {
                    hasbasic = true;
                }
                if (item == "pro")
                {
                    haspro = true;
                }
                if (item == "sites")
                {
                    hassites = true;
                }
                if (item == "grid")
                {
                    hasgrid = true;
                }
                if (item == "youtube")
                {
                    hasyoutube = true;
                }
                if (item == "medium")
                {
                    hasmedium = true;
                }

            }

            if (mainform != null)
            {
                mainform.MainFormEnableButtons();
            }

            return true;
        }


    }




    /// <summary>
    /// Numeric project states. Integers already stored under these codes keep their meaning only
    /// while the numbers stay unchanged.
    /// </summary>
    public class ProjectStatus
    {
        public const int New = 0;
        public const int Running = 1;
        public const int Waiting = 2;
        public const int Completed = 3;
        public const int Failed = 4;
        public const int Preparation = 5;

    }




    /// <summary>
    /// The kind of a project, stored in its type column; it picks the wizard that edits it and
    /// the tasks that the runner does.
    /// </summary>
    public enum ProjectType
    {
        GoogleMaps = 1,
        GoogleSites = 2,
        YoutubeVideoWithChannel = 3
    }




    /// <summary>
    /// Reads and writes named values under one fixed key of the current user, creating the key when
    /// it is missing.
    /// </summary>
    public class MyRegistry
    {

        private static string rkey = "Software\\PribeLix\\GMBSnap\\1.0.0.0";

        public static void SetValue(string param, object value)
        {

            RegistryKey usernameKey = Registry.CurrentUser.OpenSubKey(rkey, true);
            if (usernameKey == null)
                usernameKey = Registry.CurrentUser.CreateSubKey(rkey);
            usernameKey.SetValue(param, value);
            usernameKey.Close();
        }

        /// <summary>
        /// Returns the stored object, or null when the value is missing or registry access throws;
        /// even a read creates the key when absent.
        /// </summary>
        public static object GetValue(string param)
        {
            try
            {
                RegistryKey usernameKey = Registry.CurrentUser.OpenSubKey(rkey, true);
                if (usernameKey == null)
                    usernameKey = Registry.CurrentUser.CreateSubKey(rkey);
                using (usernameKey) return usernameKey.GetValue(param);
            }
            catch (Exception)
            {
            }

            return null;

        }



    }




}
