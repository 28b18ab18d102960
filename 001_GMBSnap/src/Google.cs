using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using static GMBSnap.DataManager;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Extensions;
using timer = System.Timers;
using System.Drawing;
using Newtonsoft.Json;
using Keys = OpenQA.Selenium.Keys;
namespace GMBSnap
{
    /// <summary>
    /// One browser session tied to a single account and project. It wraps the Firefox driver held
    /// in phantom and runs each task in it. Most steps find elements by English text or labels, so
    /// the account's interface language has to be English.
    /// </summary>
    class Google
    {
        private string tmpfolder;
        public MainForm mainform;
        public Account account;
        public Project project;
        /// <summary>
        /// This is the number of seconds that FindElement and ClickElement wait, and the default
        /// implicit wait. It is static, so every instance shares it. The constructor resets it from
        /// Globals.waitmax, and CreateMap raising it affects all open sessions at once.
        /// </summary>
        static public int waitmax = 15;
        public static int browserscount = 0;
        WebDriverWait wait;
        public By latestby;
        /// <summary>
        /// Static, so it is shared by every instance in the process. CreateMap holds it while it
        /// reads, appends to and saves a project's links, so two sessions cannot interleave that
        /// update.
        /// </summary>
        public static object locker = new object();
        /// <summary>
        /// Creates the folder before returning its path. The name is random, so repeated calls
        /// never share a folder. Nothing here deletes it.
        /// </summary>
        public string GetTemporaryDirectory()
        {
            string tempDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(tempDirectory);
            return tempDirectory;
        }
        private bool debug = false;
        private bool login_error = false;
        public FirefoxDriver phantom = null;
        private FirefoxDriverService driverService = null;
        /// <summary>
        /// Captures the text after "mid=" up to the next '&amp;' or the end, where mid is any query
        /// parameter. For example, "...viewer?hl=en&amp;mid=ABC&amp;ll=1" gives "ABC".
        /// </summary>
        Regex midregex = new Regex("(?<=[?&]mid=)[^&]*", RegexOptions.Compiled | RegexOptions.CultureInvariant);
        /// <summary>
        /// Newline-separated post URLs collected by CreateMap and read by PrepareBody. An empty
        /// string means there are none.
        /// </summary>
        private string grid_links = "";

        /// <summary>
        /// Visibility rules: with Globals.debug set, the window stays visible and the hide flag is
        /// ignored. With debug false, Firefox runs headless. With debug true and hide set, the
        /// window is moved off screen and minimised. If the driver fails to start twice, an
        /// exception is thrown.
        /// </summary>
        public Google(Account account, Project project, bool debug = false, bool hide = true)
        {
            waitmax = Globals.waitmax;
            Loginfo("Creating Browser");
            this.debug = debug;
            this.account = account;
            this.project = project;
            // geckodriver.exe has to sit in the application's startup folder.
            driverService = FirefoxDriverService.CreateDefaultService(System.Windows.Forms.Application.StartupPath, "geckodriver.exe");
            FirefoxProfileManager profileManager = new FirefoxProfileManager();
            string firefoxpath = System.Windows.Forms.Application.StartupPath + "\\Mozilla Firefox\\firefox.exe";


            // Each account gets a profile folder named after its email under this root.
            string profilepath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Alex Obdator\\GMBSnap\\";
            // Firefox applies user.js over prefs.js on every start, so removing it stops settings
            // left from an earlier run from overriding the profile. A missing file is fine, but a
            // missing account folder throws.
            File.Delete(profilepath + account.email + "\\user.js");
            // The profile is looked up by the name CreateProfile registered, which is the account
            // email.
            FirefoxProfile profile = profileManager.GetProfile(account.email);
            profile.SetPreference("browser.download.manager.showAlertOnComplete", false);
            // Files served as application/octet-stream are saved without a download dialog, which
            // a driven browser could not answer.
            profile.SetPreference("browser.helperApps.neverAsk.saveToDisk", "application/octet-stream");
            profile.SetPreference("general.useragent.override", "Mozilla/5.0 (Macintosh; Intel Mac OS X 10.14; rv:75.0) Gecko/20100101 Firefox/75.0");
            FirefoxOptions option = new FirefoxOptions();
            

            // ProxyIP decides whether a proxy is used (Globals.LOCALIP means a direct connection),
            // but the address itself comes from account.proxy and is used for both HTTP and SSL.
            // A null ProxyIP is not equal to "", so it takes the proxy branch.
            if (account.ProxyIP != "" && account.proxy != Globals.LOCALIP)
            {
                Proxy proxy = new Proxy();
                proxy.IsAutoDetect = false;
                proxy.HttpProxy = account.proxy;
                proxy.SslProxy = account.proxy;
                proxy.Kind = ProxyKind.Manual;
                option.Proxy = proxy;
            }
            else
            {
                // Asks for a direct connection explicitly, so accounts without a proxy do not
                // inherit one from the system.
                Dictionary<string, object> updatedCaps = new Dictionary<string, object>()
                {
                    { "proxyType", "direct"}
                };
                Proxy proxy = new Proxy(updatedCaps);
                option.Proxy = proxy;
            }
            option.Profile = profile;
            option.BrowserExecutableLocation = firefoxpath;
            // Runs Firefox on the account's own folder, so cookies and the signed-in state carry
            // over between sessions.
            option.AddArguments("-profile", profilepath + account.email);
            driverService.HideCommandPromptWindow = true;
            if (Globals.debug)
            {
            }
            else if (!debug)
            {
                // Headless only when neither debug flag is set.
                option.AddArgument("-headless");
            }
            try
            {
                phantom = new FirefoxDriver(driverService, option);
                if (Globals.debug)
                {
                }
                else if (debug)
                {
                    if (hide)
                    {
                        // Far off-screen coordinates plus minimising keep a visible-mode window
                        // out of the user's way. Show moves it back.
                        phantom.Manage().Window.Position = new Point(-32000, -32000);
                        phantom.Manage().Window.Minimize();
                    }
                }
                // A fixed 1920x1080 size keeps layout-dependent locators and click targets the
                // same in headless and windowed runs.
                phantom.Manage().Window.Size = new System.Drawing.Size(1920, 1080);
                // The implicit wait applies to every raw phantom.FindElement(s) call, FindElements
                // included. Methods below drop it to 0 or a few seconds around optional lookups
                // and then restore waitmax.
                phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
                // This 30-second wait is the one used by the Until calls in login, Search Console
                // and Analytics.
                wait = new WebDriverWait(phantom, new TimeSpan(0,0,30));
            }
            catch (Exception ex2)
            {
                // Recovery path: kill the driver process, give it 5 seconds to release the
                // profile, clear the profile (prefs.js is kept), then try exactly once more.
                KillGecko(driverService.ProcessId);
                Thread.Sleep(5 * 1000);
                DeleteProfileFolder(account);
                try
                {
                    phantom = new FirefoxDriver(driverService, option);
                    if (Globals.debug)
                    {
                    }
                    else if (debug)
                    {
                        if (hide)
                        {
                            phantom.Manage().Window.Position = new Point(-32000, -32000);
                            phantom.Manage().Window.Minimize();
                        }
                    }
                    phantom.Manage().Window.Size = new System.Drawing.Size(1920, 1080);
                    phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
                    wait = new WebDriverWait(phantom, new TimeSpan(0, 0, 30));
                }
                catch (Exception ex)
                {
                    // A second failure is passed up as a new exception that carries only the
                    // message text.
                    throw new Exception(ex.Message);
                    
                }
                
            }
        }
        /// <summary>
        /// Clears an account's profile folder so the next session starts signed out. Every file
        /// except prefs.js and every subfolder is removed. A file that cannot be deleted, for
        /// example because it is locked, is skipped silently. A subfolder that cannot be deleted
        /// throws, and so does a missing folder. The open browser window is closed first so Firefox
        /// lets go of its files.
        /// </summary>
        public void DeleteProfileFolder(Account account)
        {
            if (null != phantom)
            {
                phantom.Close();
            }
            string profilepath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Alex Obdator\\GMBSnap\\" + account.email;

            DirectoryInfo di = new DirectoryInfo(profilepath);

            foreach (FileInfo file in di.EnumerateFiles())
            {
                // prefs.js is the template CreateProfile copied in, and it has to survive the
                // wipe.
                if (file.Name == "prefs.js")
                    continue;
                try
                {
                    file.Delete();
                }
                catch (Exception ex)
                {

                }
            }
            foreach (DirectoryInfo dir in di.EnumerateDirectories())
            {
                dir.Delete(true);
            }
        }
        /// <summary>
        /// Switches the account's interface to English when the current language label says
        /// otherwise. Login and every task compare button texts such as "Next", "Got it" and "Use
        /// another account".
        /// </summary>
        internal void CheckLanguage()
        {
            GotoUrl("https://myaccount.google.com/language?pli=1");
            IWebElement e = FindElement(By.XPath("//label[@lang]"));
            if (e.Text!="English")
            {
                ClickElement(By.XPath("//button[contains(@aria-haspopup,'true')]"));
                IWebElement search = FindElement(By.XPath("//input[@placeholder]"));
                search.SendKeys("English");
                ClickElement(By.XPath("//li[@lang='en']"));
                ClickElement(By.XPath("//li[@lang='en']"));


                // These keys rely on the dialog's focus order. If that order changes, Enter
                // presses a different control.
                new Actions(phantom).SendKeys(Keys.Tab).Perform();
                new Actions(phantom).SendKeys(Keys.Tab).Perform();
                new Actions(phantom).SendKeys(Keys.Enter).Perform();
                System.Threading.Thread.Sleep(2000);


            }
        }
        /// <summary>
        /// Does nothing in Globals.debug mode, so the window stays visible while debugging.
        /// </summary>
        public void Hide()
        {
            if (Globals.debug)
                return;
            phantom.Manage().Window.Minimize();
            phantom.Manage().Window.Position = new Point(-32000, -32000);
        }

        /// <summary>
        /// Brings the window back to 0,0 and ends maximised, so the user can act on a verification
        /// page or a captcha.
        /// </summary>
        public void Show()
        {
            phantom.Manage().Window.Position = new Point(0, 0);
            phantom.Manage().Window.Minimize();
            phantom.Manage().Window.Maximize();
            phantom.Manage().Window.Minimize();
            phantom.Manage().Window.Maximize();
        }
        /// <summary>
        /// Kills the process with the given id if it is running. Only that process is killed, not
        /// processes it started. The WMI query is only used to join against running processes. Any
        /// failure, including an id that no longer exists, is ignored.
        /// </summary>
        public void KillGecko(int processid)
        {
            try
            {
                string wmiQuery = "SELECT ProcessId, ExecutablePath, CommandLine FROM Win32_Process";
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(wmiQuery))
                using (ManagementObjectCollection retObjectCollection = searcher.Get())
                {
                    var result = from p in Process.GetProcesses()
                                    join mo in retObjectCollection.Cast<ManagementObject>()
                                    on p.Id equals (int)(uint)mo["ProcessId"]
                                    select new
                                    {
                                        Process = p,
                                        Path = (string)mo["ExecutablePath"],
                                        CommandLine = (string)mo["CommandLine"],
                                    };
                    foreach (var item in result)
                    {
                        if (item.Process.Id == processid)
                        {
                            item.Process.Kill();
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Registers a Firefox profile named profilename whose folder is the profile root plus that
        /// name. It then copies the shared prefs.js template into the folder. Returns false after
        /// showing a message box on any error. This includes a prefs.js already present in the
        /// target, since File.Copy does not overwrite, and a missing template.
        /// </summary>
        public static bool CreateProfile(string profilename)
        {
            string profilepath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Alex Obdator\\GMBSnap\\";
            string firefoxpath = System.Windows.Forms.Application.StartupPath + "\\Mozilla Firefox\\firefox.exe";

            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(firefoxpath)
                {
                    Arguments = string.Concat("-CreateProfile \"" + profilename.Replace("\"", "") + " " + profilepath + profilename.Replace("\"", "") + "\""),
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                
                // Firefox is started and not waited on. That is why the folder is created here if
                // it is missing, so the copy below has a target.
                System.Diagnostics.Process.Start(startInfo);
                if (!Directory.Exists(profilepath + profilename))
                {
                    Directory.CreateDirectory(profilepath + profilename);
                }
                // The template ships beside the program; the first profile puts it in the root.
                if (!File.Exists(profilepath + "prefs.js")) File.Copy(System.Windows.Forms.Application.StartupPath + "\\prefs.js", profilepath + "prefs.js");
                File.Copy(profilepath + "prefs.js", profilepath + profilename + "\\prefs.js");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Prefixes every log line with the project and account ids, writing "null" when either is
        /// not set.
        /// </summary>
        private void Loginfo(string text)
        {
            string msg = "";
            if (project != null)
            {
                msg = "Project ID:" + project.project_id;
            }
            else
            {
                msg = "Project ID: null";
            }
            if (account != null)
            {
                msg += " Account ID:" + account.account_id;
            }
            else
            {
                msg += " Account ID: null";
            }
            Globals.log.Info(msg + " - " + text);

        }

        private void Logerror(string text)
        {
            string msg = "";
            if (project != null)
            {
                msg = "Project ID:" + project.project_id;
            }
            else
            {
                msg = "Project ID: null";
            }
            if (account != null)
            {
                msg += " Account ID:" + account.account_id;
            }
            else
            {
                msg += " Account ID: null";
            }
            Globals.log.Error(msg + " - " + text);
        }
        /// <summary>
        /// Signs the account in and returns true only if the browser ends on a google.com/maps
        /// address. That is where the continue parameter of the sign-in URL sends a successful
        /// login. Two password page variants are handled. A "rejected" sign-in clears the profile
        /// and returns false.
        /// </summary>
        public bool GoogleLogin()
        {
            Loginfo("Login to google account");
            // hl=en keeps the sign-in pages in English for the text matches below.
            GotoUrl("https://accounts.google.com/signin/v2/identifier?passive=1209600&continue=https%3A%2F%2Fwww.google.com%2Fmaps%2Fd%2F%3Fhl%3Den&followup=https%3A%2F%2Fwww.google.com%2Fmaps%2Fd%2F%3Fhl%3Den&hl=en&flowName=GlifWebSignIn&flowEntry=ServiceLogin");
            System.Threading.Thread.Sleep(2000);
            // On the account chooser, "Use another account" opens the plain email field used next.
            if (phantom.Url.StartsWith("https://accounts.google.com/ServiceLogin/signinchoose") || phantom.Url.StartsWith("https://accounts.google.com/InteractiveLogin/signinchooser"))
            {
                ReadOnlyCollection<IWebElement> elements = FindElements(By.XPath("//div[@role='link']"));
                foreach (IWebElement element in elements)
                {
                    if (element.Text == "Use another account")
                    {
                        element.Click();
                        System.Threading.Thread.Sleep(2000);
                        break;
                    }
                }
            }
            phantom.FindElement(By.Name("identifier")).SendKeys(account.email);
            wait.Until(ExpectedConditions.ElementIsVisible(By.Id("identifierNext")));
            // The first click can land before the button is interactive, so it is retried once
            // after 2 seconds. A second failure throws.
            try
            {
                ClickElement(By.Id("identifierNext"));
            }
            catch
            {
                System.Threading.Thread.Sleep(2000);
                ClickElement(By.Id("identifierNext"));
            }
            System.Threading.Thread.Sleep(2000);
            // Newer password page: the field is named Passwd and the submit button is found by its
            // "Next" text.
            if (phantom.Url.StartsWith("https://accounts.google.com/v3/signin/challenge/pwd"))
            {
                wait.Until(ExpectedConditions.ElementIsVisible(By.Name("Passwd")));
                phantom.FindElement(By.Name("Passwd")).SendKeys(account.password);
                System.Threading.Thread.Sleep(2000);
                ReadOnlyCollection<IWebElement> elements = FindElements(By.TagName("button"));
                foreach (IWebElement element in elements)
                {
                    if (element.Text == "Next")
                    {
                        element.Click();
                        System.Threading.Thread.Sleep(2000);
                        break;
                    }
                }
                
            }
            else
            {
                // After a rejected sign-in, the profile is cleared so the next attempt does not
                // start from the same stored state.
                if (phantom.Url.StartsWith("https://accounts.google.com/v3/signin/rejected"))
                {
                    Logerror("Error: Not Logged in. Please go to Accounts in menu, select" + account.email + " and click Login To Google Account in Web Browser button");

                    DeleteProfileFolder(account);
                    return false;
                }
                // Older password page: the field is named password and the submit button has the
                // id passwordNext.
                wait.Until(ExpectedConditions.ElementIsVisible(By.Name("password")));
                phantom.FindElement(By.Name("password")).SendKeys(account.password);
                wait.Until(ExpectedConditions.ElementIsVisible(By.Id("passwordNext")));
                System.Threading.Thread.Sleep(2000);
                try
                {
                    ClickElement(By.Id("passwordNext"));
                }
                catch
                {
                    System.Threading.Thread.Sleep(2000);
                    ClickElement(By.Id("passwordNext"));
                }
            }
            System.Threading.Thread.Sleep(5000);
            // The implicit wait is set to 0 so the optional "Not now" and "Confirm" prompts cost
            // nothing when absent. It goes back to waitmax before the URL check.
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(0);
            ReadOnlyCollection<IWebElement> elements0 = FindElements(By.XPath("//span[text() = 'Not now']"));
            if (elements0.Count > 0)
            {
                elements0[0].Click();
                System.Threading.Thread.Sleep(3000);
            }
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(0);
            ReadOnlyCollection<IWebElement> elements1 = FindElements(By.XPath("//span[text() = 'Confirm']/parent::span/parent::div"));
            if (elements1.Count > 0)
            {
                elements1[0].Click();
                System.Threading.Thread.Sleep(3000);
            }
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
            // Compared in lower case because the final address can vary in case.
            if (phantom.Url.ToLower().Contains("https://www.google.com/maps"))
            {
                Loginfo("Loggedin");
                return true;
            }
            else
            {
                Logerror("Error: Not Logged in. Please go to Accounts in menu, select"+ account.email + " and click Login To Google Account in Web Browser button");
                return false;
            }


        }
        /// <summary>
        /// Creates or selects a YouTube channel, waits for phone verification, uploads the project
        /// video and publishes it. Returns the video link, or null when login fails.
        /// </summary>
        public string UploadVideo(Project project)
        {


            // The title is split on "##". The first part is the channel name and the title start,
            // and the optional second part follows it. "Joe's Plumbing##Best in Town" gives the
            // video title "Joe's Plumbing | Best in Town". A title that is empty or only "##"
            // leaves no parts, and titles[0] throws.
            string[] titles = project.title.Split(new string[] { "##" }, StringSplitOptions.RemoveEmptyEntries);
            string title0 = "";
            string title1 = "";
            string body = project.body;
            string videourls = project.videourls;
            string directions = project.directions;
            string thumbnailimage = project.thumbnailimage;
            string imageurl = project.imageurls;
            // Tag lines are joined with ", " and a separator is added at the end. For example,
            // "a\r\nb" becomes "a, b, ". Each comma ends one tag in the tag box, so the trailing
            // comma ends the last one.
            string tags = project.tags.Replace("\r\n", ", ")+", ";
            if (titles.Length > 1)
            {
                title0 = titles[0];
                title1 = titles[1];
            }
            else
            {
                title0 = titles[0];
            }

            
            GotoUrl("https://www.youtube.com/account");
            System.Threading.Thread.Sleep(5000);
            if (phantom.Url.StartsWith("https://accounts.google.com/v3/signin/identifier") || phantom.Url.StartsWith("https://accounts.google.com/signin/v2/identifier") || phantom.Url.StartsWith("https://accounts.google.com/ServiceLogin/signinchoose") || phantom.Url.StartsWith("https://accounts.google.com/InteractiveLogin/signinchooser"))
            {
                    Loginfo("Login needed");


                    if (!GoogleLogin())
                    {
                        account.isactive = 0;
                        account.message = "Unable to login to google account. Please go to Accounts in menu. Select account.Click Login To Google Account in Web Browser button";
                        Globals.datamanager.EditAccount(account);
                        Globals.datamanager.Save();
                        return null;
                    }

                    GotoUrl("https://www.youtube.com/account");
            }
            // With no channel name stored, a new channel is created under title0 and given an
            // avatar and a banner. Otherwise the existing channel whose name matches is selected.
            if (string.IsNullOrEmpty(project.channelname))
            {

                GotoUrl("https://www.youtube.com/create_channel?action_create_new_channel_redirect=true");

                FindElement(By.XPath("//input[@placeholder='Add channel name']")).SendKeys(title0);
                ClickElement(By.XPath("//label[@for='ConsentCheckbox']"));
                ClickElement(By.XPath("//input[@id='submitbutton']"));
                System.Threading.Thread.Sleep(3000);
                phantom.Navigate().Refresh();
                System.Threading.Thread.Sleep(3000);
                // The identity challenge needs the user. The window is shown and the main form
                // raised, and the loop polls every 500 ms until the page is left. There is no time
                // limit.
                if (phantom.Url.Contains("PlusPageSignUpIdvChallenge"))
                {
                    Show();
                    Globals.mainform.Invoke(new MethodInvoker(() => { Globals.mainform.BringFront1();  }));
                    while (phantom.Url.Contains("PlusPageSignUpIdvChallenge"))
                    {

                        System.Threading.Thread.Sleep(500);
                    }
                    Hide();
                }
                System.Threading.Thread.Sleep(5000);
                // Blocks until the browser reaches the new channel's page, with no time limit.
                while (!phantom.Url.Contains("/channel/"))
                {
                    System.Threading.Thread.Sleep(200);
                }
                string editurl = phantom.Url.Replace("https://www.", "https://studio.") + "/editing/sections";
                GotoUrl(editurl);
                System.Threading.Thread.Sleep(5000);
                // When Studio shows an error, the new channel is picked by an exact title match in
                // the channel switcher.
                if (phantom.PageSource.Contains("Something went wrong"))
                {
                    GotoUrl("https://www.youtube.com/channel_switcher");
                    ReadOnlyCollection<IWebElement> elements = FindElements(By.XPath("//yt-formatted-string[@id='channel-title']"));
                    foreach (IWebElement element in elements)
                    {
                        if (element.Text == title0)
                        {
                            element.Click();
                            System.Threading.Thread.Sleep(5000);
                            CloseYoutubePopups();
                            break;
                        }
                    }
                }
                CloseYoutubePopups();
                try
                {
                    ClickElement(By.XPath("//span[contains(text(),'Branding')]"));
                }
                catch
                {
                    System.Threading.Thread.Sleep(2000);
                    CloseYoutubePopups();
                }
                CloseYoutubePopups();
                IWebElement picture = FindElement(By.XPath("//input[contains(@class,'ytcp-profile-image-upload')]"));
				// The avatar file path is taken from project.directions, and the banner path from
				// project.imageurls. Each has to hold a single local file path, because both are
				// typed into file inputs.
				picture.SendKeys(directions);
                System.Threading.Thread.Sleep(2000);
                ReadOnlyCollection<IWebElement> drs = FindElements(By.XPath("//ytcp-button[contains(@class,'ytcp-profile-image-editor')]"));
                foreach (IWebElement dr in drs)
                {
                    if (dr.Text.ToUpper().Trim()== "DONE")
                    {
                        dr.Click();
                        break;
                    }
                }
                IWebElement picture1 = FindElement(By.XPath("//input[contains(@class,'ytcp-banner-upload')]"));
                picture1.SendKeys(imageurl);
                System.Threading.Thread.Sleep(2000);
                CloseYoutubePopups();
                drs = FindElements(By.XPath("//ytcp-button[contains(@class,'ytcp-banner-editor')]"));
                foreach (IWebElement dr in drs)
                {
                    if (dr.Text.ToUpper().Trim() == "DONE")
                    {
                        dr.Click();
                        break;
                    }
                }
                System.Threading.Thread.Sleep(2000);
                
                ClickElement(By.XPath("//ytcp-button[@id='publish-button']"));
                bool found = false;
                // Polls until the save toast is shown, with no attempt limit. If the toast is
                // never in the page, FindElement throws after waitmax.
                while (!found)
                {
                    IWebElement save_el = FindElement(By.XPath("//tp-yt-paper-toast[@id='paper-toast']"));
                    if (save_el.Displayed)
                        found = true;

                }
            }
            else
            {
                GotoUrl("https://www.youtube.com/channel_switcher");
                ReadOnlyCollection<IWebElement> elements = FindElements(By.XPath("//yt-formatted-string[@id='channel-title']"));
                foreach (IWebElement element in elements)
                {
                    // Matching ignores case. Only the stored name is trimmed, not the element
                    // text.
                    if (element.Text.ToLower() == project.channelname.Trim().ToLower())
                    {
						element.Click();
                        System.Threading.Thread.Sleep(5000);
                        break;
                    }
                }
            }

            System.Threading.Thread.Sleep(5000);
            // The channel page is remembered so the browser can return to it after the phone
            // verification page.
            string ss = phantom.Url;
            GotoUrl("https://www.youtube.com/verify_phone_number?nv=1");
            ReadOnlyCollection<IWebElement> elements1 = null;
            // A 5-second implicit wait limits how long the completed-verification check can take.
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(5);
            try
            {
                elements1 = FindElements(By.XPath("//yt-icon[contains(@class,'ytv-already-completed-renderer')]"));                
            }
            catch
            {
            }
            // The completed icon means the channel is already verified. Otherwise the window is
            // shown and the loop waits for the success icon while the user verifies. There is no
            // time limit.
            if (elements1 != null)
            {
                if (elements1.Count == 0)
                {
                    Show();
                    while(elements1.Count==0)
                    {
                        System.Threading.Thread.Sleep(500);
                        elements1 = FindElements(By.XPath("//yt-icon[contains(@class,'ytv-code-input-success-renderer')]"));
                    }
                    Hide();
                }
            }
            else
            {
                Show();
                elements1 = FindElements(By.XPath("//yt-icon[contains(@class,'ytv-code-input-success-renderer')]"));
                while (elements1.Count == 0)
                {
                    System.Threading.Thread.Sleep(500);
                    elements1 = FindElements(By.XPath("//yt-icon[contains(@class,'ytv-code-input-success-renderer')]"));
                }
                Hide();
            }
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
            GotoUrl(ss);

            System.Threading.Thread.Sleep(5000);
            CloseYoutubePopups();
            // The create menu differs between a freshly created channel and an existing one, so
            // each has its own pair of locators.
            if(string.IsNullOrEmpty(project.channelname))
            {
                ClickElement(By.XPath("//ytcp-button[@id='create-icon']"));
                ClickElement(By.XPath("//tp-yt-paper-item[@test-id='upload-beta']"));
            }
            else
                
            {
                ClickElement(By.XPath("//button[@aria-label='Create']"));
                ClickElement(By.XPath("//a[@href='/upload']"));
            }


            CloseYoutubePopups();
            IWebElement file = FindElement(By.XPath("//input[@name='Filedata']"));
            file.SendKeys(videourls);

            // The fixed 20-second pause comes before polling the processing shimmer. The loop ends
            // once the shimmer is not displayed. If the shimmer is never in the page, FindElement
            // throws after waitmax.
            System.Threading.Thread.Sleep(20000);

            bool processed = false;
            CloseYoutubePopups();
            while (!processed)
            {
                IWebElement element = FindElement(By.XPath("//div[contains(@class,'processing-shimmer')]"));
                if (!element.Displayed)
                {
                    break;
                }
                System.Threading.Thread.Sleep(500);
            }
            CloseYoutubePopups();
            System.Threading.Thread.Sleep(2000);

            IWebElement title = FindElement(By.XPath("//div[contains(@aria-label,'Add a title that describes your video')]"));
            title.Click();
            System.Threading.Thread.Sleep(1000);
            // Ctrl+A selects the default title taken from the file name, so the typed title
            // replaces it.
            title.SendKeys(Keys.Control+"a");
            System.Threading.Thread.Sleep(1000);
            string atitle = title0 + " | " + title1;
            // YouTube titles are limited to 100 characters. A 120-character title keeps its first
            // 100.
            if (atitle.Length > 100) atitle = atitle.Substring(0, 100);
            title.SendKeys(atitle);
            System.Threading.Thread.Sleep(1000);
            IWebElement bodytext = FindElement(By.XPath("//div[contains(@aria-label,'Tell viewers about your video')]"));
            bodytext.SendKeys(body);
            System.Threading.Thread.Sleep(1000);

            IWebElement fileimg = FindElement(By.XPath("//input[@id='file-loader']"));
            fileimg.SendKeys(thumbnailimage);
            // The link is read from the upload dialog before publishing. This is the value saved
            // to the project and returned.
            string url = FindElement(By.XPath("//a[contains(@class,'ytcp-video-info')]")).GetAttribute("href");
            IWebElement scrolltoEL = FindElement(By.XPath("//div[@id='onRadio']"));
            ((IJavaScriptExecutor)phantom).ExecuteScript("arguments[0].scrollIntoView(true);", scrolltoEL);

            // The audience question must be answered before the wizard lets Next through.
            ClickElement(By.XPath("//tp-yt-paper-radio-button[@name='VIDEO_MADE_FOR_KIDS_NOT_MFK']"));
            ClickElement(By.XPath("//ytcp-button[contains(@class,'ytcp-video-metadata-editor')]"));
            System.Threading.Thread.Sleep(2000);
            FindElement(By.XPath("//input[@placeholder='Add tag']")).SendKeys(tags);
            // Three Next clicks move through the wizard steps to the visibility page.
            ClickElement(By.XPath("//ytcp-button[@label='Next']"));
            ClickElement(By.XPath("//ytcp-button[@label='Next']"));
            ClickElement(By.XPath("//ytcp-button[@label='Next']"));

            CloseYoutubePopups();
            ClickElement(By.XPath("//tp-yt-paper-radio-button[@name='PUBLIC']"));

            CloseYoutubePopups();
            try
            {
                ClickElement(By.XPath("//ytcp-button[@id='done-button']"));
            }
            catch(Exception )
            {
                CloseYoutubePopups();
                ClickElement(By.XPath("//ytcp-button[@id='done-button']"));
            }
            // The project is reloaded before editing so changes saved elsewhere are not lost.
            // Unlike CreateSite, this replaces links rather than appending to them.
            project = Globals.datamanager.GetProject(project.project_id);
            project.links = url;
            Globals.datamanager.EditProject(project);
            Globals.datamanager.Save();
            
            
            System.Threading.Thread.Sleep(5000);
            // Waits for the post-publish dialog for up to about 450 rounds. Each round takes at
            // least half a second plus the find wait. A failed find waits 20 seconds and stops
            // waiting.
            bool found1 = false;
            int i = 0;
            while (!found1)
            {
                ++i;
                try
                {
                    IWebElement save_el = FindElement(By.XPath("//h1[@id='dialog-title']"));
                    if (save_el.Displayed)
                    {
                        break;
                    }
                }
                catch
                {
                    System.Threading.Thread.Sleep(20000);
                    break;
                }

                System.Threading.Thread.Sleep(500);
                if (i > 450) break;
            }
            return url;
        }
        /// <summary>
        /// Signs in if needed and leaves the browser on the create-channel page for the user to
        /// finish. A failed login deactivates the account and saves it.
        /// </summary>
        public void VerifyYoutubeAccount(Project project)
        {
            GotoUrl("https://www.youtube.com/account");
            System.Threading.Thread.Sleep(5000);
            if (phantom.Url.StartsWith("https://accounts.google.com/v3/signin/identifier") || phantom.Url.StartsWith("https://accounts.google.com/signin/v2/identifier") || phantom.Url.StartsWith("https://accounts.google.com/ServiceLogin/signinchoose") || phantom.Url.StartsWith("https://accounts.google.com/InteractiveLogin/signinchooser"))
            {
                Loginfo("Login needed");


                if (!GoogleLogin())
                {
                    account.isactive = 0;
                    account.message = "Unable to login to google account. Please go to Accounts in menu. Select account.Click Login To Google Account in Web Browser button";
                    Globals.datamanager.EditAccount(account);
                    Globals.datamanager.Save();
                    return;
                }

                GotoUrl("https://www.youtube.com/account");
            }
            GotoUrl("https://www.youtube.com/create_channel?action_create_new_channel_redirect=true");
        }

        /// <summary>
        /// Adds url as a Search Console property, inspects url plus "/home" and requests indexing.
        /// Returns false on a failed login, when the request never completes after 11 waits, or on
        /// "Quota Exceeded". Other failures throw.
        /// </summary>
        public bool DoWebmasterTools(string url, Project project)
        {
            Loginfo("Started Webmastertools task");
           

            Loginfo("Project name:" + project.name);
            Loginfo("Account name:" + account.email);

            if (url.EndsWith("/home"))
            {
                url = url.Substring(0, url.Length - 5);
            }
            GotoUrl("https://www.google.com/webmasters/tools/home?hl=en");
            System.Threading.Thread.Sleep(5000);
            if (phantom.Url.StartsWith("https://accounts.google.com/v3/signin/identifier") || phantom.Url.StartsWith("https://accounts.google.com/signin/v2/identifier") || phantom.Url.StartsWith("https://accounts.google.com/ServiceLogin/signinchoose") || phantom.Url.StartsWith("https://accounts.google.com/InteractiveLogin/signinchooser"))
            {
                Loginfo("Login needed");

                
                if (!GoogleLogin())
                {
                    account.isactive = 0;
                    account.message = "Unable to login to google account. Please go to Accounts in menu. Select account.Click Login To Google Account in Web Browser button";
                    Globals.datamanager.EditAccount(account);
                    Globals.datamanager.Save();
                    return false;
                }

                GotoUrl("https://www.google.com/webmasters/tools/home?hl=en");

            }
            // A short implicit wait keeps the optional Start button check from costing waitmax
            // when it is absent.
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(2);
            ReadOnlyCollection<IWebElement> elements0 = FindElements(By.XPath("//span[text()='Start']/parent::span/parent::div"));
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
            if (elements0.Count > 0)
            {
                foreach (IWebElement element in elements0)
                {

                    if (element.Displayed == false)
                        continue;
                    if (element.GetAttribute("aria-disabled") == "true")
                        continue;
                    element.Click();
                    break;
                }
            }
            elements0 = FindElements(By.XPath("//span[text()='Start now']"));
            if (elements0.Count > 0)
            {
                this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
                foreach (IWebElement element in elements0)
                {

                    if (element.Displayed == false)
                        continue;
                    if (element.GetAttribute("aria-disabled") == "true")
                        continue;
                    element.Click();
                    break;
                }
            }
            System.Threading.Thread.Sleep(5000);
            // The Start buttons can lead to sign-in, so the login check runs again.
            if (phantom.Url.StartsWith("https://accounts.google.com/v3/signin/identifier") || phantom.Url.StartsWith("https://accounts.google.com/signin/v2/identifier") || phantom.Url.StartsWith("https://accounts.google.com/ServiceLogin/signinchoose") || phantom.Url.StartsWith("https://accounts.google.com/InteractiveLogin/signinchooser"))
            {
                Loginfo("Login needed");

                if (!GoogleLogin())
                {
                    account.isactive = 0;
                    account.message = "Unable to login to google account. Please go to Accounts in menu. Select account"+account.email +".Click Login To Google Account in Web Browser button";
                    Globals.datamanager.EditAccount(account);
                    Globals.datamanager.Save();
                    return false;
                }

                GotoUrl("https://www.google.com/webmasters/tools/home?hl=en");

            }
            ClosePopups();
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
            
            ReadOnlyCollection<IWebElement> elements = FindElements(By.XPath("//div[@aria-label='Search property']"));
            if (elements.Count > 0)
            {
                IWebElement search = FindElement(By.XPath("//div[@aria-label='Search property']"));
                if (search.Displayed)
                {
                    new Actions(phantom).Click(search).Perform();
                    System.Threading.Thread.Sleep(2000);
                    // url is placed inside a single-quoted XPath literal, so a url containing '
                    // makes the expression invalid.
                    ReadOnlyCollection<IWebElement> matches = FindElements(By.XPath("//div[contains(@aria-label,'"+url+"')]"));
                    ClickElement(By.XPath("//div[text()='Add property']"));
                }
            }
            IWebElement urlel = FindElement(By.XPath("//input[@aria-label='https://www.example.com']"));
            urlel.SendKeys(url);
            new Actions(phantom).Click(urlel).Perform();
            ReadOnlyCollection<IWebElement> elements1 = FindElements(By.XPath("//span[text()='Continue']/parent::span/parent::div"));
            foreach (IWebElement element in elements1)
            {

                if (element.Displayed == false)
                    continue;
                if (element.GetAttribute("aria-disabled") == "true")
                    continue;
                element.Click();
                System.Threading.Thread.Sleep(5000);
                break;

            }
            elements1 = FindElements(By.XPath("//span[text()='Go to property']/parent::span/parent::div"));
            foreach (IWebElement element in elements1)
            {

                if (element.Displayed == false)
                    continue;
                if (element.GetAttribute("aria-disabled") == "true")
                    continue;
                element.Click();
                System.Threading.Thread.Sleep(5000);
                break;
            }
            ClosePopups();
            elements1 = FindElements(By.XPath("//span[text()='Start']/parent::span/parent::div"));
            foreach (IWebElement element in elements1)
            {

                if (element.Displayed == false)
                    continue;
                if (element.GetAttribute("aria-disabled") == "true")
                    continue;
                element.Click();
                System.Threading.Thread.Sleep(5000);
                break;

            }
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
            elements = FindElements(By.XPath("//div[@aria-label='Search property']"));
            if (elements.Count > 0)
            {
                IWebElement search = FindElement(By.XPath("//div[@aria-label='Search property']"));
                new Actions(phantom).Click(search).Perform();
                System.Threading.Thread.Sleep(2000);
            }
            try
            {
                ClickElement(By.XPath("//div[contains(@aria-label,'"+url+"')]"));
            }
            catch
            {
                System.Threading.Thread.Sleep(5000);
                elements = FindElements(By.XPath("//div[@aria-label='Search property']"));
                if (elements.Count > 0)
                {
                    IWebElement search = FindElement(By.XPath("//div[@aria-label='Search property']"));
                    new Actions(phantom).Click(search).Perform();
                    System.Threading.Thread.Sleep(2000);
                }
                ClickElement(By.XPath("//div[contains(@aria-label,'" + url + "')]"));
            }
            
            System.Threading.Thread.Sleep(1000);
            ClosePopups();
            FindElement(By.XPath("//input[@aria-label='Inspect any URL in the current resource']")).SendKeys(url + "/home");
            FindElement(By.XPath("//input[@aria-label='Inspect any URL in the current resource']")).SendKeys(Keys.Enter);
            System.Threading.Thread.Sleep(2000);
            ClosePopups();
            // Fetching index data can take minutes, so this wait allows 5.
            WebDriverWait wait1 = new WebDriverWait(phantom, new TimeSpan(0, 5, 0));
            wait1.Until(ExpectedConditions.InvisibilityOfElementLocated(By.XPath("//div[text()='Retrieving data from Google Index']")));
            ClosePopups();
            try
            {
                ClickElement(By.XPath("//span[text()='Request indexing']"));
            }
            catch (Exception ex)
            {
                System.Threading.Thread.Sleep(2000);
                ClickElement(By.XPath("//span[text()='Request indexing']"));
            }
            
            System.Threading.Thread.Sleep(2000);      
            // A 3-second implicit wait keeps each captcha probe between rounds short.
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(3);
            bool completed = false;
            // Up to 11 rounds of the 30-second wait, about 5.5 minutes in all. After each timeout,
            // a visible reCAPTCHA frame brings the window and main form forward so the user can
            // answer it.
            for (int i = 0; i < 11; i++)
            {
                try
                {
                    wait.Until(ExpectedConditions.InvisibilityOfElementLocated(By.XPath("//div[text()='This might take a minute or two']")));
                    completed = true;
                    break;
                }
                catch (Exception ex)
                {
                    ReadOnlyCollection<IWebElement> captcha = FindElements(By.XPath("//iframe[contains(@title,'recaptcha challenge')]"));
                    if (captcha.Count > 0)
                    {
                        if (captcha[0].Displayed)
                        {
                            
                            Show();
                            // The form belongs to the UI thread while this runs on a worker, so
                            // the call goes through Invoke. Invoke blocks until it returns.
                            Globals.mainform.Invoke(new MethodInvoker(() => { Globals.mainform.BringFront(); }));
                            Hide();
                        }
                    }
                }
            }
            if (!completed)
            {
                return false;
            }
                System.Threading.Thread.Sleep(1000);
                wait1.Until(ExpectedConditions.InvisibilityOfElementLocated(By.XPath("//div[text()='Submitting request']")));
                System.Threading.Thread.Sleep(1000);
                // With the quota used up, indexing was not requested, so the task reports failure.
                ReadOnlyCollection<IWebElement> elements2 = FindElements(By.XPath("//div[text()='Quota Exceeded']"));
                if (elements2.Count > 0)
                {
                    return false;
                }
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
            elements = FindElements(By.XPath("//span[text()='Got it']/parent::span/parent::div"));
            foreach (IWebElement element in elements)
            {
                try
                {
                    // Displayed can throw once the element is stale, and such elements are
                    // skipped.
                    bool yesno = element.Displayed;
                    if (yesno == false)
                        continue;
                }catch(Exception ex)
                {
                    continue;
                }
                if (element.GetAttribute("aria-disabled") == "true")
                    continue;
                try
                {
                    element.Click();
                    break;
                }catch(Exception ex)
                {

                }
            }
            return true;
        }

        /// <summary>
        /// Dismisses YouTube Studio dialogs by clicking the first visible, enabled Continue, Close
        /// and Got it buttons, one of each, with a 3-second pause after each click. The implicit
        /// wait is 0 during the lookups so absent dialogs cost nothing, and it ends at waitmax.
        /// </summary>
        private void CloseYoutubePopups()
        {
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(0);
            ReadOnlyCollection<IWebElement> elements = FindElements(By.XPath("//ytcp-button[@label='Continue']"));
            if (elements.Count > 0)
            {
                foreach (IWebElement element in elements)
                {
                    if (element.Displayed == false)
                        continue;
                    if (element.GetAttribute("aria-disabled") == "true")
                        continue;
                    try
                    {
                        element.Click();
                        System.Threading.Thread.Sleep(3000);
                        break;
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            elements = FindElements(By.XPath("//ytcp-button[@id='close-button']"));
            if (elements.Count > 0)
            {
                foreach (IWebElement element in elements)
                {
                    if (element.Displayed == false)
                        continue;
                    if (element.GetAttribute("aria-disabled") == "true")
                        continue;
                    try
                    {
                        element.Click();
                        System.Threading.Thread.Sleep(3000);
                        break;
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            elements = FindElements(By.XPath("//ytcp-button[@id='got-it-button']"));
            if (elements.Count > 0)
            {
                foreach (IWebElement element in elements)
                {
                    if (element.Displayed == false)
                        continue;
                    if (element.GetAttribute("aria-disabled") == "true")
                        continue;
                    try
                    {
                        element.Click();
                        System.Threading.Thread.Sleep(3000);
                        break;
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
        }
        /// <summary>
        /// Same idea for Google dialogs: Got it, Close, Dismiss, then Got it again as a bare span.
        /// The implicit wait is 0 only during each lookup. Every click is followed by a 3-second
        /// pause, so each dialog found adds 3 seconds.
        /// </summary>
        private void ClosePopups()
        {
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(0);
            ReadOnlyCollection<IWebElement> elements = FindElements(By.XPath("//span[contains(text(),'Got it')]/parent::span/parent::div"));
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);

            if (elements.Count > 0)
            {
                foreach (IWebElement element in elements)
                {
                    if (element.Displayed == false)
                        continue;
                    if (element.GetAttribute("aria-disabled") == "true")
                        continue;
                    try
                    {
                        element.Click();
                        System.Threading.Thread.Sleep(3000);
                        break;
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(0);
            elements = FindElements(By.XPath("//div[@aria-label='Close']"));
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
            if (elements.Count > 0)
            {
                foreach (IWebElement element in elements)
                {
                    if (element.Displayed == false)
                        continue;
                    if (element.GetAttribute("aria-disabled") == "true")
                        continue;
                    try
                    {
                        element.Click();
                        System.Threading.Thread.Sleep(3000);
                        break;
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(0);
            elements = FindElements(By.XPath("//a[contains(text(),'Dismiss')]"));
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
            if (elements.Count > 0)
            {
                foreach (IWebElement element in elements)
                {
                    if (element.Displayed == false)
                        continue;
                    if (element.GetAttribute("aria-disabled") == "true")
                        continue;
                    try
                    {
                        element.Click();
                        System.Threading.Thread.Sleep(3000);
                        break;
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(0);
            elements = FindElements(By.XPath("//span[contains(text(),'Got it')]"));
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
            if (elements.Count > 0)
            {
                foreach (IWebElement element in elements)
                {
                    if (element.Displayed == false)
                        continue;
                    if (element.GetAttribute("aria-disabled") == "true")
                        continue;
                    try
                    {
                        element.Click();
                        System.Threading.Thread.Sleep(3000);
                        break;
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }

        }

        /// <summary>
        /// Dismisses Analytics in-product help bubbles the same way.
        /// </summary>
        private void CloseAnalyticsPopups()
        {
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(0);
            ReadOnlyCollection<IWebElement> elements = FindElements(By.ClassName("iph-dialog-dismiss-container"));
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);

            if (elements.Count > 0)
            {
                foreach (IWebElement element in elements)
                {
                    if (element.Displayed == false)
                        continue;
                    if (element.GetAttribute("aria-disabled") == "true")
                        continue;
                    try
                    {
                        element.Click();
                        System.Threading.Thread.Sleep(3000);
                        break;
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Creates an Analytics account when there is none, then a property and a web stream for
        /// url. It reads the stream's measurement ID and types it into the Google Site's analytics
        /// setting, reached through the site's edit link. Returns false only on a failed login.
        /// Other failures throw.
        /// </summary>
        public bool DoAnalytics(string url, Project project)
        {
            Loginfo("Start Analytics task");


            Loginfo("Project name:" + project.name);
            Loginfo("Account name:" + account.email);
            if (url.EndsWith("/home"))
            {
                url = url.Substring(0, url.Length - 5);
            }
            GotoUrl("https://analytics.google.com/analytics/web/");
            System.Threading.Thread.Sleep(5000);
            GotoUrl("https://analytics.google.com/analytics/web/");
            if (phantom.Url.StartsWith("https://accounts.google.com/v3/signin/identifier") || phantom.Url.StartsWith("https://accounts.google.com/signin/v2/identifier") || phantom.Url.StartsWith("https://accounts.google.com/ServiceLogin/signinchoose") || phantom.Url.StartsWith("https://accounts.google.com/InteractiveLogin/signinchooser"))
            {
                Loginfo("Login needed");

                if (!GoogleLogin())
                {
                    account.isactive = 0;
                    account.message = "Unable to login to google account. Please go to Accounts in menu. Select account.Click Login To Google Account in Web Browser button";
                    Globals.datamanager.EditAccount(account);
                    Globals.datamanager.Save();
                    return false;
                }

                GotoUrl("https://analytics.google.com/analytics/web/");
            }
            System.Threading.Thread.Sleep(3000);
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(2);
            ReadOnlyCollection<IWebElement> continueGo = FindElements(By.XPath("//span[contains(text(), 'Go to stream setup')]/parent::a"));
            if (continueGo.Count>0)
            {
                continueGo[0].Click();
                System.Threading.Thread.Sleep(5000);
            }
            ReadOnlyCollection<IWebElement> elements = FindElements(By.XPath("//span[contains(text(),'Start measuring')]/parent::button"));
            bool newscheme = false;
            if (elements.Count > 0)
            {
                newscheme = true;
                elements[0].Click();
                System.Threading.Thread.Sleep(5000);
            }
            else
            {
                ReadOnlyCollection<IWebElement> elements1 = FindElements(By.XPath("//span[contains(text(),'Create Property')]/parent::button"));

                // A disabled Create Property button means there is no Analytics account yet, so
                // the account wizard is used.
                if (elements1.Count() > 0)
                {
                    if (elements1[0].GetAttribute("disabled") == "true")
                    {
                        newscheme = true;
                        FindElement(By.XPath("//span[contains(text(),'Create Account')]/parent::button")).Click();
                        System.Threading.Thread.Sleep(5000);
                    }
                }
            }
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
            if (newscheme)
            {
                // Names are the rewritten title with commas replaced by hyphens.
                FindElement(By.Name("name")).SendKeys(Rewriter.Rewrite(project.title, false).Replace(",", "-"));
                ReadOnlyCollection<IWebElement> elements1 = FindElements(By.XPath("//span[contains(text(),'Next')]/parent::button"));
                foreach (IWebElement element in elements1)
                {
                    if (element.Displayed == false)
                        continue;
                    if (element.GetAttribute("disabled") == "true")
                        continue;
                    element.Click();
                    break;
                }
                FindElement(By.Id("name")).SendKeys(Rewriter.Rewrite(project.title, false).Replace(",", "-"));
                System.Threading.Thread.Sleep(5000);
                elements1 = FindElements(By.XPath("//span[contains(text(),'Next')]/parent::button"));
                foreach (IWebElement element in elements1)
                {
                    if (element.Displayed == false)
                        continue;
                    if (element.GetAttribute("disabled") == "true")
                        continue;
                    element.Click();
                    break;
                }
                ReadOnlyCollection<IWebElement> maincategory = FindElements(By.XPath("//button[@aria-haspopup='menu']"));
                foreach (IWebElement element in maincategory)
                {
                    if (element.Text.Contains("Select one"))
                    {
                        element.Click();
                        break;
                    }
                }
                ReadOnlyCollection<IWebElement> categories = FindElements(By.XPath("//button[@role='option']"));
                // The category is picked by position in the list. Reordering the list changes the
                // category, and fewer than five options throws.
                categories[4].Click();
                ReadOnlyCollection<IWebElement> stats = FindElements(By.XPath("//mat-radio-button"));
                foreach (IWebElement stat in stats)
                {
                    if (stat.Text.Contains("Medium"))
                    {
                        stat.Click();
                        break;
                    }
                }

                ReadOnlyCollection<IWebElement> nexts = FindElements(By.XPath("//button[@type='submit']"));
                foreach (IWebElement element in nexts)
                {
                    if (element.Text.Contains("Next"))
                    {
                        element.Click();
                        break;
                    }
                }
                FindElement(By.XPath("//input[@name='Generate leads']")).Click();
                FindElement(By.XPath("//button[@aria-label='Create an account with a property']")).Click();
                System.Threading.Thread.Sleep(5000);
                // The id carries an auto-assigned number, so any extra checkbox created earlier on
                // the page shifts it.
                FindElement(By.Id("mat-mdc-checkbox-10-input")).Click();
                System.Threading.Thread.Sleep(2000);
                ReadOnlyCollection<IWebElement> buttons = FindElements(By.XPath("//button[@type='button']"));
                foreach (IWebElement element in buttons)
                {
                    if (element.Text.Contains("I Accept"))
                    {
                        element.Click();
                        break;
                    }
                }
                System.Threading.Thread.Sleep(2000);
                ReadOnlyCollection<IWebElement> buttonsskip = FindElements(By.XPath("//button"));
                foreach (IWebElement element in buttonsskip)
                {
                    if (element.Text.Contains("Skip for now"))
                    {
                        element.Click();
                        break;
                    }
                }
                System.Threading.Thread.Sleep(2000);
                ReadOnlyCollection<IWebElement> buttonsout = FindElements(By.XPath("//button"));
                foreach (IWebElement element in buttonsout)
                {
                    if (element.Text.Contains("Continue to Home"))
                    {
                        element.Click();
                        System.Threading.Thread.Sleep(5000);
                        break;
                    }
                }
            }
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(5);
            ReadOnlyCollection<IWebElement> savebuttons = FindElements(By.XPath("//span[contains(text(),'Save')]/parent::button"));
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
            foreach (IWebElement element in savebuttons)
            {
                if (element.Displayed == false)
                    continue;
                if (element.GetAttribute("disabled") == "true")
                    continue;
                element.Click();
                break;
            }
            ClosePopups();
            CloseAnalyticsPopups();
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(0);
            ReadOnlyCollection<IWebElement> elementsY = FindElements(By.XPath("//span[contains(text(),'Try the new Google Analytics mobile app')]"));
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
            if (elementsY.Count > 0)
            {
                GotoUrl(phantom.Url);
                foreach (IWebElement element in elementsY)
                {
                    if (element.Displayed == false)
                        continue;
                    if (element.GetAttribute("aria-disabled") == "true")
                        continue;
                    try
                    {
                        element.Click();
                        System.Threading.Thread.Sleep(3000);
                        break;
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }

            try
            {
                ClickElement(By.XPath("//mat-icon[text()='settings_filled']"));
            }
            catch
            {
                GotoUrl("https://analytics.google.com/analytics/web/");
                System.Threading.Thread.Sleep(5000);
                ClosePopups();
                CloseAnalyticsPopups();
                ClickElement(By.XPath("//mat-icon[text()='settings_filled']"));
            }
            System.Threading.Thread.Sleep(2000);
            ClosePopups();
            CloseAnalyticsPopups();
            // Relies on the settings click leaving the browser on the account's admin address,
            // which the path is appended to.
            GotoUrl(phantom.Url + "/property/create");
            System.Threading.Thread.Sleep(2000);
            FindElement(By.Id("name")).SendKeys(Rewriter.Rewrite(project.title, false).Replace(",", "-"));
            ReadOnlyCollection<IWebElement> elements2 = FindElements(By.XPath("//span[contains(text(),'Next')]/parent::button"));
            if(elements2.Count==0)
            {
                System.Threading.Thread.Sleep(2000);
                elements2 = FindElements(By.XPath("//span[contains(text(),'Next')]/parent::button"));
            }
            System.Threading.Thread.Sleep(2000);
            foreach (IWebElement element in elements2)
            {
                
                if (element.Displayed == false)
                    continue;
                if (element.GetAttribute("disabled") == "true")
                    continue;
                element.Click();
                break;
            }
            ClosePopups();
            CloseAnalyticsPopups();
            System.Threading.Thread.Sleep(2000);
            ReadOnlyCollection<IWebElement> maincategory1 = FindElements(By.XPath("//button[@aria-haspopup='menu']"));
            foreach (IWebElement element in maincategory1)
            {
                if (element.Text.Contains("Select one"))
                {
                    element.Click();
                    break;
                }
            }
            ReadOnlyCollection<IWebElement> categories1 = FindElements(By.XPath("//button[@role='option']"));
            categories1[4].Click();
            ReadOnlyCollection<IWebElement> stats1 = FindElements(By.XPath("//mat-radio-button"));
            new Actions(phantom).SendKeys(Keys.Tab).Perform();
            new Actions(phantom).SendKeys(Keys.Tab).Perform();
            new Actions(phantom).SendKeys(Keys.Space).Perform();
            System.Threading.Thread.Sleep(1000);
            foreach (IWebElement stat in stats1)
            {
                if (stat.Text.Contains("Medium"))
                {
                    stat.Click();
                    break;
                }
            }

            ReadOnlyCollection<IWebElement> nexts1 = FindElements(By.XPath("//button[@type='submit']"));
            foreach (IWebElement element in nexts1)
            {
                if (element.Text.Contains("Next"))
                {
                    element.Click();
                    break;
                }
            }
            FindElement(By.XPath("//input[@name='Generate leads']")).Click();
            FindElement(By.XPath("//button[@aria-label='Create a property']")).Click();

            System.Threading.Thread.Sleep(5000);
            wait.Until(ExpectedConditions.ElementToBeClickable(By.XPath("//span[contains(text(),'Web')]")));
            try
            {
                ClickElement(By.XPath("//span[contains(text(),'Web')]"));
            }
            catch
            {
                System.Threading.Thread.Sleep(5000);
                ClickElement(By.XPath("//span[contains(text(),'Web')]"));
            }
            System.Threading.Thread.Sleep(5000);
            bool https = false;
            string weburl = url;
            if (weburl.StartsWith("http://"))
            {
                weburl = url.Substring(7);
            }
            if (weburl.StartsWith("https://"))
            {
                https = true;
                weburl = weburl.Substring(8);
            }
            if (!https)
            {
                ClickElement(By.XPath("//mat-select[@aria-label='URL protocol selector']"));
                ClickElement(By.XPath("//span[text()='http://']"));
            }
            FindElement(By.XPath("//input[contains(@aria-label, 'Website URL')]")).SendKeys(weburl);
            FindElement(By.XPath("//input[contains(@placeholder, 'My Website')]")).SendKeys(Rewriter.Rewrite(project.title, false).Replace(",", "-"));
            ClickElement(By.XPath("//span[contains(text(),'Create stream')]/parent::button"));
            System.Threading.Thread.Sleep(5000);
            // If the ID element's text spans lines, only the first non-empty line is kept.
            string gtag = FindElement(By.ClassName("stream-measurement-id")).Text;
            string[] gtags= gtag.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            if(gtags.Length>0)
            {
                gtag = gtags[0];
            }
            // url has to be a Google Site, because its "Edit this page" link is what opens the
            // editor.
            GotoUrl(url);
            GotoUrl(FindElement(By.XPath("//a[@aria-label='Edit this page']")).GetAttribute("href"));
            System.Threading.Thread.Sleep(2000);
            ClosePopups();
            ClickElement(By.XPath("//button[@aria-label='Settings']"));
            ClickElement(By.XPath("//span[contains(text(),'Analytics')]"));
            System.Threading.Thread.Sleep(5000);
            FindElement(By.XPath("//input[@aria-label='Google Analytics tracking or measurement ID']")).SendKeys(gtag);
            ReadOnlyCollection<IWebElement> analyticsclose = FindElements(By.XPath("//div[@aria-label='Close']"));
            foreach (IWebElement element in analyticsclose)
            {
                if (element.Displayed == false)
                    continue;
                element.Click();
                break;
            }


            return true;
        }
        /// <summary>
        /// Builds and publishes a Google Site from the project. The body paragraphs get videos
        /// embedded at blank lines, and a list of links follows. Returns the published link and
        /// appends it to the project's links. Returns null when login fails.
        /// </summary>
        public string CreateSite(Project project)
        {
            Loginfo("Starting create site task");
            Loginfo("Project name:" + project.name);
            Loginfo("Account name:" + account.email);
            Loginfo("videourls:" + project.videourls);
            Loginfo("imageurls:" + project.imageurls);
            Loginfo("Title:" + project.title);
            Loginfo("Body:" + project.body);
            Loginfo("Navigating google sites");
            string keywords = project.keywords;
            // Globals.prevlink holds the first site published in this run (set below only while it
            // is empty). Every later site lists it among its links.
            if(Globals.prevlink!="")
            {
                if(keywords!="")
                {
                    keywords = keywords + "\r\n" + Globals.prevlink;
                } else
                {
                    keywords = Globals.prevlink;
                }
            }
            // Post URLs fetched from the server are added to the link list. A fetch or parse
            // failure is ignored and the site is built without them.
            if (Globals.hasgrid)
            {
                try
                {
                    MyHTTP http = new MyHTTP();
                    string json = http.http.QuickGetStr("https://magiccontent.aldeto.example/gmbserver?email=" + Globals.email + "&operation=getposts");
                    GMBServerResponse response = null;
                    response = (GMBServerResponse)JsonConvert.DeserializeObject(json, typeof(GMBServerResponse));
                    foreach (Post post in response.posts)
                    {
                        if (keywords != "")
                        {
                            keywords = keywords + "\r\n" + post.url;
                        } else
                        {
                            keywords = post.url;
                        }
                    }
                }
                catch
                {

                }
            }
            string[] videos = project.videourls.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] keys = keywords.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            GotoUrl("https://sites.google.com/u/0/create?usp=sites_home&ths=true");
            System.Threading.Thread.Sleep(5000);
            if (phantom.Url.StartsWith("https://accounts.google.com/v3/signin/identifier") || phantom.Url.StartsWith("https://accounts.google.com/signin/v2/identifier") || phantom.Url.StartsWith("https://accounts.google.com/ServiceLogin/signinchoose") || phantom.Url.StartsWith("https://accounts.google.com/InteractiveLogin/signinchooser"))
            {
                Loginfo("Login needed");

                if (!GoogleLogin())
                {
                    account.isactive = 0;
                    account.message = "Unable to login to google account. Please go to Accounts in menu. Select account.Click Login To Google Account in Web Browser button";
                    Globals.datamanager.EditAccount(account);
                    Globals.datamanager.Save();

                    return null;
                }

                GotoUrl("https://sites.google.com/u/0/create?usp=sites_home&ths=true");
            }
            Loginfo("Running account:" + account.email);
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(2);
            ReadOnlyCollection<IWebElement> elements21 = FindElements(By.XPath("//div[text() = 'Got it']"));
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);
            if (elements21.Count > 0)
            {
                ClickElement(By.XPath("//div[text() = 'Got it']"));
            }
            ClosePopups();
            wait.Until(ExpectedConditions.ElementIsVisible(By.XPath("//input[@aria-labelledby='Loading name...']")));
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(2);
            ReadOnlyCollection<IWebElement> elements2 = FindElements(By.XPath("//button[text() = 'Skip this tour']"));
            if (elements2.Count > 0)
            {
                ClickElement(By.XPath("//button[text() = 'Skip this tour']"));
            }
            this.phantom.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(waitmax);

             string title = Rewriter.Rewrite(project.title, false).Replace(",", "-");
            IWebElement entitle = FindElement(By.XPath("//input[@aria-labelledby='Loading name...']"));
            entitle.Clear();
            entitle.SendKeys(title);
            IWebElement featuretitle = FindElement(By.XPath("//input[@aria-labelledby='Loading name...']"));
            featuretitle.Clear();
            featuretitle.SendKeys(title);
            ClosePopups();
            featuretitle = FindElement(By.XPath("//h1[@role='presentation']"));
            featuretitle.Click();
            featuretitle.Clear();
            ClickElement(By.XPath("//input[@aria-label='Font size']"));
            // The site heading is set in size 24 before the title is typed.
            ClickElement(By.XPath("//li[@data-action-data='24']"));
            featuretitle = FindElement(By.XPath("//h1[@role='presentation']"));
            featuretitle.Click();
            new Actions(phantom).SendKeys(title).Perform();
            System.Threading.Thread.Sleep(2000);
            ClosePopups();
            System.Threading.Thread.Sleep(1000);

            ClickElement(By.XPath("//div[@aria-label='Text box']"));
            ReadOnlyCollection<IWebElement> pels = FindElements(By.XPath("//p[@role='presentation']"));
            if (pels.Count > 0)
            {
                // A marker is typed so the new text box can be found by its text and then erased
                // with backspaces. With no paragraph present, the marker is not typed and the
                // lookup below throws. A body containing "######" could match the wrong box.
                new Actions(phantom).SendKeys("######").Perform();
            }
            IWebElement paragraph = FindElement(By.XPath("//span[text()='######']/parent::p/parent::div"));
            ((IJavaScriptExecutor)phantom).ExecuteScript("arguments[0].scrollIntoView(true);", paragraph);
            new Actions(phantom).Click(paragraph).Perform();
            new Actions(phantom).SendKeys(Keys.Backspace).Perform();
            new Actions(phantom).SendKeys(Keys.Backspace).Perform();
            new Actions(phantom).SendKeys(Keys.Backspace).Perform();
            new Actions(phantom).SendKeys(Keys.Backspace).Perform();
            new Actions(phantom).SendKeys(Keys.Backspace).Perform();
            new Actions(phantom).SendKeys(Keys.Backspace).Perform();
            new Actions(phantom).SendKeys(Keys.Backspace).Perform();
            System.Threading.Thread.Sleep(1000);
            string body = project.body;
            string cleanbody = Rewriter.Rewrite(body, false);
            // Empty entries are kept because blank lines drive the layout. Take the body "A,
            // blank, B, blank, C" with one video. A is typed, then the blank line inserts the
            // video and opens a new text box. B is typed, but the second blank line finds no video
            // left and adds a line break. From then on, blank lines never open a box again, and C
            // is typed into the same box.
            string[] parts = cleanbody.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            int vcnt = 0;
            bool mode = false;
            int ccnt = -1;
            foreach (string part in parts)
            {
                ++ccnt;
                if (part != "")
                {
                    paragraph.SendKeys(part);
                }
                if (!mode)
                {
                    paragraph.SendKeys(Keys.Shift + Keys.Enter);
                    if (ccnt + 1 < parts.Length)
                    {
                        if (parts[ccnt + 1] == "")
                        {
                            mode = true;
                            // The line break just typed is taken back, because a video or a break
                            // follows in its place.
                            paragraph.SendKeys(Keys.Shift + Keys.Backspace);
                        }

                    }
                }
                else
                {
                    if (videos.Length != 0 && vcnt < videos.Length)
                    {
                        ClickElement(By.XPath("//div[@aria-label='Embed']"));
                        ReadOnlyCollection<IWebElement> urls = FindElements(By.XPath("//input[contains(@aria-label,'Paste the URL')]"));
                        urls[0].SendKeys(videos[vcnt]);

                        vcnt++;
                        mode = false;
                        System.Threading.Thread.Sleep(5000);
                        ClickElement(By.XPath("//div[@data-insert-button='true']"));
                        System.Threading.Thread.Sleep(5000);
                        ClickElement(By.XPath("//div[@aria-label='Text box']"));
                        new Actions(phantom).SendKeys("######").Perform();
                        System.Threading.Thread.Sleep(1000);
                        paragraph = FindElement(By.XPath("//span[text()='######']/parent::p/parent::div"));
                        ((IJavaScriptExecutor)phantom).ExecuteScript("arguments[0].scrollIntoView(true);", paragraph);
                        new Actions(phantom).Click(paragraph).Perform();
                        new Actions(phantom).SendKeys(Keys.Backspace).Perform();
                        new Actions(phantom).SendKeys(Keys.Backspace).Perform();
                        new Actions(phantom).SendKeys(Keys.Backspace).Perform();
                        new Actions(phantom).SendKeys(Keys.Backspace).Perform();
                        new Actions(phantom).SendKeys(Keys.Backspace).Perform();
                        new Actions(phantom).SendKeys(Keys.Backspace).Perform();
                        new Actions(phantom).SendKeys(Keys.Backspace).Perform();
                        System.Threading.Thread.Sleep(1000);
                    }
                    else
                    {
                        paragraph.SendKeys(Keys.Shift + Keys.Enter);
                    }
                }
            }
            IWebElement custom = null;
            // Enter ends the body paragraph so the links start on their own line.
            new Actions(phantom).SendKeys(Keys.Enter).Perform();
            System.Threading.Thread.Sleep(1000);
            foreach (string key in keys)
            {
                string[] parts1 = key.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    // If the link dialog will not open, Escape closes any open link field and one
                    // more try is made. If that also fails, no further links are added.
                    ClickElement(By.XPath("//div[@data-action-id='docs-insert-link-dialog']"));
                }
                catch
                {
                    try
                    {
                        IWebElement cancelrange = FindElement(By.XPath("//input[@aria-label='Text']"));
                        cancelrange.SendKeys(Keys.Escape);
                        System.Threading.Thread.Sleep(2000);
                        ClickElement(By.XPath("//div[@data-action-id='docs-insert-link-dialog']"));
                    }catch
                    {
                        break;
                    }
                }
                IWebElement urlEl = FindElement(By.XPath("//input[@aria-label='Text']"));
                IWebElement applyEl = FindElement(By.XPath("//div[@aria-label='Apply']"));
                ((IJavaScriptExecutor)phantom).ExecuteScript("arguments[0].scrollIntoView(true);", applyEl);

                if (parts1.Length==2)
                {
                    try
                    {
                        ((IJavaScriptExecutor)phantom).ExecuteScript("arguments[0].scrollIntoView(true);", urlEl);
                        new Actions(phantom).Click(urlEl).Perform();
                        urlEl.SendKeys(parts1[1]);
                        
                    } catch
                    {
                        urlEl.SendKeys(Keys.Escape);
                        continue;
                    }
                }
                custom = FindElement(By.XPath("//input[@aria-label='Link']"));
                try
                {
                    ((IJavaScriptExecutor)phantom).ExecuteScript("arguments[0].scrollIntoView(true);", custom);
                    new Actions(phantom).Click(custom).Perform();
                    custom.SendKeys(parts1[0]);
                }
                catch
                {
                    custom.SendKeys(Keys.Escape);
                    continue;
                }
                ClickElement(By.XPath("//div[@aria-label='Apply']"));
                paragraph.SendKeys(Keys.Shift + Keys.Enter);
                System.Threading.Thread.Sleep(1000);
            }
            ClickElement(By.XPath("//div[@guidedhelpid='at-appbar-publish']"));
            wait.Until(ExpectedConditions.ElementExists(By.XPath("//label[text()='Web address']")));
            // The address base is letters and digits from the title. Fewer than 6 characters get 6
            // random ones added. 26 to 29 characters are cut to 24, longer ones to 29 and then to
            // 24, and 25 stays as it is. For example, "Joe's Plumbing Co" gives "joesplumbingco".
            string website = GenerateSlug(title).Replace("-", "");
            if (website.Length < 6)
            {
                website = website + CreateRndString(6).ToLower();
            }

            if (website.Length > 29)
            {
                website = website.Substring(0, 29);
            }
            if (website.Length > 25)
            {
                website = website.Substring(0, 24);
            }
                IWebElement webaddr = FindElement(By.XPath("//div[text()='Web address']/parent::div/input"));
            webaddr.Clear();

            ReadOnlyCollection<IWebElement> publishels = FindElements(By.XPath("//span[text()='Publish']/parent::span/parent::div"));
            IWebElement publish = null;
            foreach (IWebElement element in publishels)
            {
                if (element.Displayed == false)
                    continue;
                if (element.Enabled == false)
                    continue;
                // Skips the toolbar button whose tooltip is "Publish" and takes the one in the
                // publish dialog.
                if (element.GetAttribute("data-tooltip") == "Publish")
                    continue;
                publish = element;
                break;
            }
                bool published = false;
            // Retries until Publish enables, with no attempt limit. The field is cleared between
            // tries, so each try is the base with three new random characters.
            do
            {
                webaddr.Clear();
                webaddr.SendKeys(website + CreateRndString(3).ToLower());
                System.Threading.Thread.Sleep(5000);
                    if (publish.GetAttribute("aria-disabled") != "true")
                    {
                        published = true;
                        publish.Click();
                    }
            }
            while (!published);
            System.Threading.Thread.Sleep(5000);
            ClosePopups();
            ClickElement(By.XPath("//button[contains(@aria-label,'copy link for unpublished site')]"));
            System.Threading.Thread.Sleep(2000);
            IWebElement getlink = FindElement(By.XPath("//input[contains(@data-initial-value,'https://sites.google.com/view/')]"));
            // The link is read from the copy-link field's value.
            string lnk = FindElements(By.XPath("//input[contains(@data-initial-value,'https://sites.google.com/view/')]"))[0].GetAttribute("value");
            project = Globals.datamanager.GetProject(project.project_id);
            if(Globals.prevlink=="")
            {
                Globals.prevlink = lnk;
            }
            // Links are stored one per line.
            if (string.IsNullOrEmpty(project.links))
            {
                project.links = lnk;
            }
            else
            {
                project.links = project.links + "\r\n" + lnk;
            }
            Globals.datamanager.EditProject(project);
            Globals.datamanager.Save();
            return lnk;
        }
        private string CreateRndString(int stringLength)
        {
            string allowedChars = "ABCDEFGHJKLMNOPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz0123456789";

            char[] chars = new char[stringLength];

            for (var i = 0; i < stringLength; i++)
            {
                chars[i] = allowedChars[rd.Next(0, allowedChars.Length)];
            }

            return new string(chars);
        }
        static Random rd = new Random();
        /// <summary>
        /// Gives only lower-case letters and digits. Symbols are dropped, whitespace is collapsed,
        /// the text is cut to 45 characters, and the hyphens that replaced spaces are removed. For
        /// example, "Best  Plumbing, NYC!" gives "bestplumbingnyc". Text made only of symbols gives
        /// "". Null throws.
        /// </summary>
        private string GenerateSlug(string phrase)
        {
            // Remove accent of characters
            string str = RemoveAccent(phrase).ToLower();

            // Remove invalid characters
            str = Regex.Replace(str, @"[^a-z0-9\s-]", "");

            // Convert many space to one space
            str = Regex.Replace(str, @"\s+", " ").Trim();

            // Cut and trim it
            str = str.Substring(0, str.Length <= 45 ? str.Length : 45).Trim();

            // Replace space by dash
            str = Regex.Replace(str, @"\s", "-");

            return str.Replace("-", "");
        }
        public static string RemoveAccent(string txt)
        {
            // The ASCII decoder turns every byte above 0x7F into '?', and GenerateSlug's filter
            // removes those.
            byte[] bytes = System.Text.Encoding.GetEncoding("Cyrillic").GetBytes(txt);
            return System.Text.Encoding.ASCII.GetString(bytes);
        } 
        /// <summary>
        /// Only the first character changes, to title case, and the rest is kept as it is. For
        /// example, "joe's PLACE" becomes "Joe's PLACE". An empty string throws.
        /// </summary>
        public static string ToTitleCase(string text)
        {
            string result = text[0].ToString();
            result = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(result.ToLower());
            return result + text.Substring(1);
        }

        /// <summary>
        /// Builds a My Maps map. It pins the business address, sets the title and a description
        /// from PrepareBody, and shares the map. The viewer link is saved to the project. After
        /// that, every location gets a pin with a video, an image and a keyword title, and every
        /// direction gets a named directions layer. A failed login throws instead of returning
        /// false. project.keywords needs at least one line, because keywords[0] and keywords[kcnt]
        /// are used directly.
        /// </summary>
        public bool CreateMap(Project project)
        {
            Loginfo("Starting create map");


            Loginfo("Project name:" + project.name);
            Loginfo("Account name:" + account.email);
            Loginfo("videourls:" + project.videourls);
            Loginfo("imageurls:" + project.imageurls);
            Loginfo("locations:" + project.locations);
            Loginfo("keywords:" + project.keywords);
            Loginfo("businessname:" + project.businessname);
            Loginfo("businessaddress:" + project.address);
            Loginfo("mapsurl:" + project.mapsurl);
            Loginfo("directions:" + project.directions);
            Loginfo("Title:" + project.title);
            Loginfo("Body:" + project.body);
            // grid_links belongs to the instance. Calling CreateMap twice on one instance adds the
            // posts twice.
            if (Globals.hasgrid)
            {
                try
                {
                    MyHTTP http = new MyHTTP();
                    string json = http.http.QuickGetStr("https://magiccontent.aldeto.example/gmbserver?email=" + Globals.email + "&operation=getposts");
                    GMBServerResponse response = null;
                    response = (GMBServerResponse)JsonConvert.DeserializeObject(json, typeof(GMBServerResponse));
                    foreach (Post post in response.posts)
                    {
                        if (grid_links != "")
                        {
                            grid_links = grid_links + "\r\n" + post.url;
                        }
                        else
                        {
                            grid_links = post.url;
                        }
                    }
                }
                catch
                {

                }
            }
            string[] videos = project.videourls.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] images = project.imageurls.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] locations = project.locations.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] keywords = project.keywords.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);            
            string[] directions = project.directions.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Rewriter.keywords is static, so this sets it for every session.
            Rewriter.keywords = keywords;
            Loginfo("Navigating maps");
            GotoUrl("https://www.google.com/maps/d/?hl=en");
            System.Threading.Thread.Sleep(5000);
            if (phantom.Url.StartsWith("https://accounts.google.com/v3/signin/identifier") || phantom.Url.StartsWith("https://accounts.google.com/signin/v2/identifier") || phantom.Url.StartsWith("https://accounts.google.com/ServiceLogin/signinchoose") || phantom.Url.StartsWith("https://accounts.google.com/InteractiveLogin/signinchooser"))
            {
                Loginfo("Login needed");

                if (!GoogleLogin())
                {
                    account.isactive = 0;
                    account.message = "Unable to login to google account. Please go to Accounts in menu. Select account.Click Login To Google Account in Web Browser button";
                    Globals.datamanager.EditAccount(account);
                    Globals.datamanager.Save();
                    throw new Exception(account.message);
                }

            }
            Loginfo("Running account:" + account.email);
            project = Globals.datamanager.GetProject(project.project_id);
            project.message = "Running account:" + account.email;
            Globals.datamanager.EditProject(project);
            Globals.datamanager.Save();
            ClickElement(By.XPath("//div[@aria-label='Create a new map']"));
            // Map creation loads slowly, so the shared wait is raised by 10 seconds until the
            // description box appears. Any exception before the restore leaves the raised value in
            // place.
            int wait_old = waitmax;
            waitmax = waitmax + 10;
            
            bool continue_flow = false;
            System.Threading.Thread.Sleep(5000);
            try
            {
                // The CREATE confirmation appears only sometimes, and its absence is ignored.
                ClickElement(By.XPath("//span[text() = 'CREATE']"));
                System.Threading.Thread.Sleep(5000);
            }catch(Exception ex)
            {

            }
            try 
            {
                FindElement(By.Id("mapsprosearch-field"));
                continue_flow = true;
            }
            catch
            {
                System.Threading.Thread.Sleep(10000);
                // A second miss throws out of CreateMap.
                FindElement(By.Id("mapsprosearch-field"));
                continue_flow = true;
            }
            if (!continue_flow)
            {
                System.Threading.Thread.Sleep(5000);
                
                try
                {
                    FindElement(By.Id("mapsprosearch-field"));
                }
                catch
                {
                    System.Threading.Thread.Sleep(10000);
                    FindElement(By.Id("mapsprosearch-field"));
                }
            }
            FindElement(By.Id("mapsprosearch-field")).SendKeys(Rewriter.Rewrite(project.address, false));
            System.Threading.Thread.Sleep(3000);
            ClickElement(By.XPath("//img[contains(@src,'search-white')]"));
            try
            {
                System.Threading.Thread.Sleep(3000);
                ClickElement(By.Id("addtomap-button"));
            }
            catch
            {
                try
                {
                    System.Threading.Thread.Sleep(3000);
                    ClickElement(By.Id("addtomap-button"));
                }
                catch
                {

                }
            }
            System.Threading.Thread.Sleep(3000);
            ClickElement(By.XPath("//div[@aria-label='Untitled map']"));
            IWebElement gmname = FindElement(By.XPath("//input[@placeholder='Untitled map']"));
            gmname.SendKeys(Rewriter.Rewrite(project.title, false));
            IWebElement gmdescription = FindElement(By.XPath("//textarea[@placeholder='Add a description to help people understand your map']"));
            waitmax = wait_old;
            string body = PrepareBody(project);
            string cleanbody = Rewriter.Rewrite(body, false);
            string[] parts = cleanbody.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            foreach (string part in parts)
            {
                if (part != "")
                {
                    gmdescription.SendKeys(part);
                }
                // Shift+Enter adds a line break without submitting the description.
                gmdescription.SendKeys(Keys.Shift + Keys.Enter);
            }
            ClickElement(By.XPath("//button[@name='save']"));
            System.Threading.Thread.Sleep(2000);
            ClickElement(By.XPath("//li[text() = 'Share']"));
            System.Threading.Thread.Sleep(2000);
            // Both sharing toggles are optional and clicked only when present.
            ReadOnlyCollection<IWebElement> linksharing = FindElements(By.Id("linksharing"));
            if (linksharing.Count() > 0)
            {
                linksharing[0].Click();
                System.Threading.Thread.Sleep(2000);
            }
            ReadOnlyCollection<IWebElement> discoverability = FindElements(By.Id("discoverability"));
            if (discoverability.Count() > 0)
            {
                try
                {
                    discoverability[0].Click();
                    System.Threading.Thread.Sleep(2000);
                }
                catch
                {
                    System.Threading.Thread.Sleep(5000);
                    discoverability[0].Click();
                    System.Threading.Thread.Sleep(2000);
                }
            }
            ClickElement(By.XPath("//button[text() = 'Share on Drive' or text() = 'Drive sharing']"));
            System.Threading.Thread.Sleep(2000);
            IWebElement frame = FindElement(By.XPath("//iframe[contains(@src,'maps')]"));
            // The Drive sharing dialog lives in an iframe, so its Done button is only reachable
            // after switching into it. The switch back to the main document must follow.
            phantom.SwitchTo().Frame(frame);
            FindElements(By.XPath("//span[text() = 'Done']"))[0].Click();
            System.Threading.Thread.Sleep(2000);
            phantom.SwitchTo().DefaultContent();
            ClickElement(By.Id("map-action-viewer"));
            System.Threading.Thread.Sleep(2000);
            // The viewer opens a new window, and the last handle is taken to be that window.
            phantom.SwitchTo().Window(phantom.WindowHandles[phantom.WindowHandles.Count - 1]);
            string url = phantom.Url;
            Match match = midregex.Match(url);
            string link = "https://drive.google.com/open?id=" + match.Value + "&usp=sharing";
            Rewriter.LastLink = url + "\r\n" + link;
            lock (locker)
            {
                Project project1 = Globals.datamanager.GetProject(project.project_id);
                if (string.IsNullOrEmpty(project1.links))
                {
                    project1.links = url;
                }
                else
                {
                    project1.links = project1.links + "\r\n" + url;
                }
                Globals.datamanager.EditProject(project1);
                Globals.datamanager.Save();
            }

            // Closes the viewer window and goes back to the remaining last window, the editor.
            phantom.Close();
            phantom.SwitchTo().Window(phantom.WindowHandles[phantom.WindowHandles.Count - 1]);
            ClickElement(By.XPath("//div[@aria-label='Layer options']"));
            ClickElement(By.XPath("//div[@item='rename-layer']"));
            FindElement(By.XPath("//input[@value='Untitled layer']")).SendKeys(Rewriter.Rewrite(keywords[0], false));
            ReadOnlyCollection<IWebElement> savebuttons = FindElements(By.XPath("//button[@name='save']"));
            foreach (IWebElement element in savebuttons)
            {
                if (element.Displayed)
                {
                    element.Click();
                }
            }
            // A value of -1 means the list is empty. Otherwise each list is used in rotation: 3
            // videos over 5 locations give 0, 1, 2, 0, 1.
            int vcnt = -1;
            if (videos.Length != 0)
            {
                vcnt = 0;
            }
            int icnt = -1;
            if (images.Length != 0)
            {
                icnt = 0;
            }
            int kcnt = -1;
            if (keywords.Length != 0)
            {
                kcnt = 0;
            }


            foreach (string location in locations)
            {
                // The refresh makes the search field ready for each new location.
                phantom.Navigate().Refresh();
                System.Threading.Thread.Sleep(3000);
                bool added = false;
                int i = 0;
                do
                {
                    ++i;
                    try
                    {
                        FindElement(By.Id("mapsprosearch-field")).SendKeys(Rewriter.Rewrite(location, false));
                    } catch
                    {
                        System.Threading.Thread.Sleep(10000);
                        FindElement(By.Id("mapsprosearch-field")).SendKeys(Rewriter.Rewrite(location, false));
                    }

                    FindElement(By.XPath("//img[contains(@src,'search-white')]")).Click();

                    System.Threading.Thread.Sleep(3000);
                    try
                    {
                        ClickElement(By.Id("addtomap-button"));
                    added = true;
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                } while (!added && i < 2);
                if (!added)
                {
                    continue;
                }

                System.Threading.Thread.Sleep(3000);
                bool found = false;
                if (videos.Length != 0)
                {
                    try
                    {
                        ClickElement(By.Id("map-infowindow-image-editing-button"));
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(3000);
                        ClickElement(By.Id("map-infowindow-image-editing-button"));
                    }
                    System.Threading.Thread.Sleep(3000);
                    ReadOnlyCollection<IWebElement> elementsf = FindElements(By.XPath("//iframe[contains(@src,'gadgets')]"));
                    bool moreclicked = false;
                    // Leaves the driver inside the first gadget frame whose first tab has text,
                    // where the media picker lives. A frame whose first tab is blank is left
                    // again. Errors while probing frames are ignored.
                    foreach (IWebElement element in elementsf)
                    {
                        try
                        {
                            phantom.SwitchTo().Frame(element);
                            ReadOnlyCollection<IWebElement> elements = FindElements(By.XPath("//button[@role='tab']"));
                            foreach (IWebElement element1 in elements)
                            {
                                if (element1.Text != "")
                                {
                                    moreclicked = true;
                                    break;
                                }
                                phantom.SwitchTo().DefaultContent();
                                break;
                            }
                            if (moreclicked)
                                break;
                        }
                        catch(Exception ex)
                        {

                        }
                    }
                    ReadOnlyCollection<IWebElement> elements2 = FindElements(By.XPath("//button[@role='tab']"));
                    foreach (IWebElement element in elements2)
                    {
                        if (element.Text != null)
                        {
                            if (element.Text.Contains("More"))
                            {
                                element.Click();
                                System.Threading.Thread.Sleep(2000);
                                break;
                            }
                        }
                    }
                    elements2 = FindElements(By.XPath("//button[@role='tab']"));
                    foreach (IWebElement element in elements2)
                    {
                        if (element.Text != null)
                        {
                            if (element.Text.Contains("YouTube"))
                            {
                                element.Click();
                                System.Threading.Thread.Sleep(2000);
                                break;
                            }
                        }
                    }
                    ReadOnlyCollection<IWebElement> elements1 = FindElements(By.XPath("//input[@aria-label='Search all of YouTube or paste URL']"));
                    foreach (IWebElement element in elements1)
                    {
                        element.SendKeys(Rewriter.Rewrite(videos[vcnt], false));
                        System.Threading.Thread.Sleep(2000);
                        element.SendKeys(Keys.Enter);
                        System.Threading.Thread.Sleep(3000);

                        if (vcnt + 1 < videos.Length)
                        {
                            vcnt++;
                        }
                        else
                        {
                            vcnt = 0;
                        }
                        // The first search result is inserted. With no results, the picker is
                        // closed and found is set so the done-editing click is skipped.
                        ReadOnlyCollection<IWebElement> elements3 = FindElements(By.XPath("//div[@role='listbox']/div[@role='option']"));
                        foreach (IWebElement element0 in elements3)
                        {
                            element0.Click();
                            System.Threading.Thread.Sleep(3000);
                            FindElement(By.XPath("//button[@aria-label='Insert 1 item']")).Click();
                            found = false;
                            break;
                        }
                        if (elements3.Count() == 0)
                        {
                            FindElement(By.XPath("//button[@aria-label='Close picker Choose an image or a video']")).Click();
                            found = true;
                        }
                    }
                    phantom.SwitchTo().DefaultContent();
                    System.Threading.Thread.Sleep(2000);
                    if (!found)
                        ClickElement(By.Id("map-infowindow-done-editing-button"));
                    System.Threading.Thread.Sleep(2000);
                }
                System.Threading.Thread.Sleep(3000);
                ClickElement(By.Id("map-infowindow-edit-button"));
                System.Threading.Thread.Sleep(2000);
                IWebElement titel = FindElement(By.Id("map-infowindow-attr-name-value"));
                titel.Clear();
                // Pin titles take keywords in rotation, starting from the first keyword.
                FindElement(By.Id("map-infowindow-attr-name-value")).SendKeys(Rewriter.Rewrite(keywords[kcnt], false));

                // Rewrite runs again for every pin rather than reusing the earlier cleanbody.
                cleanbody = Rewriter.Rewrite(body, false);
                parts = cleanbody.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                IWebElement editboxbody = FindElement(By.Id("map-infowindow-attr-description-value"));
                foreach (string part in parts)
                {
                    if (part != "")
                    {
                        editboxbody.SendKeys(part);

                    }
                    editboxbody.SendKeys(Keys.Shift + Keys.Enter);
                }



                if (kcnt + 1 < keywords.Length)
                {
                    kcnt++;
                }
                else
                {
                    kcnt = 0;
                }

                ClickElement(By.Id("map-infowindow-done-editing-button"));

                found = false;
                if (images.Length != 0)
                {
                    ClickElement(By.Id("map-infowindow-image-editing-button"));
                    System.Threading.Thread.Sleep(3000);
                    ReadOnlyCollection<IWebElement> elementsf = FindElements(By.XPath("//iframe[contains(@src,'gadgets')]"));
                    bool moreclicked = false;
                    foreach (IWebElement element in elementsf)
                    {
                        try
                        {
                            phantom.SwitchTo().Frame(element);
                            ReadOnlyCollection<IWebElement> elements = FindElements(By.XPath("//button[@role='tab']"));
                            foreach (IWebElement element1 in elements)
                            {
                                if (element1.Text != "")
                                {
                                    moreclicked = true;
                                    break;
                                }
                                phantom.SwitchTo().DefaultContent();
                                break;
                            }
                            if (moreclicked)
                                break;
                        }
                        catch (Exception ex)
                        {

                        }
                    }

                    ReadOnlyCollection<IWebElement> elements5 = FindElements(By.XPath("//button[@role='tab']"));
                    foreach (IWebElement element in elements5)
                    {
                        if (element.Text != null)
                        {
                            if (element.Text.Contains("Image URL"))
                            {
                                element.Click();
                                System.Threading.Thread.Sleep(2000);
                                break;
                            }
                        }
                    }
                    ReadOnlyCollection<IWebElement> elements1 = FindElements(By.XPath("//input[@aria-label='Paste URL of image...']"));
                    foreach (IWebElement element in elements1)
                    {
                        element.SendKeys(Rewriter.Rewrite(images[icnt], false));
                        if (icnt + 1 < images.Length)
                        {
                            icnt++;
                        }
                        else
                        {
                            icnt = 0;
                        }
                        System.Threading.Thread.Sleep(4000);
                        try
                        {
                            // A disabled insert button means the image URL was not accepted, so
                            // the picker is closed without inserting.
                            IWebElement elements0 = FindElement(By.XPath("//span[text()='insert image']"));
                            System.Threading.Thread.Sleep(4000);
                            if (elements0.GetAttribute("aria-disabled") == "true")
                            {
                                FindElement(By.XPath("//button[@aria-label='Close picker Choose an image or a video']")).Click();
                                found = true;
                                break;
                            }
                            elements0.Click();
                            found = false;
                            break;
                        } catch (Exception ex)
                        {
                            FindElement(By.XPath("//button[@aria-label='Close picker Choose an image or a video']")).Click();
                            found = true;                            
                            break;
                        }
                    }
                }
                else
                {
                    found = true;
                }
                phantom.SwitchTo().DefaultContent();
                System.Threading.Thread.Sleep(2000);
                if (!found)
                {
                    try
                    {
                        ClickElement(By.Id("map-infowindow-done-editing-button"));
                        System.Threading.Thread.Sleep(2000);
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(10000);
                        try
                        {
                            ClickElement(By.Id("map-infowindow-done-editing-button"));
                        }catch
                        {

                        }
                        System.Threading.Thread.Sleep(2000);
                        phantom.Navigate().Refresh();
                        System.Threading.Thread.Sleep(10000);
                    }
                }

            }
            // Layer names for directions start again from the first keyword.
            kcnt = -1;
            if (keywords.Length != 0)
            {
                kcnt = 0;
            }
            phantom.Navigate().Refresh();
            System.Threading.Thread.Sleep(2000);
            foreach (string dir in directions)
            {
                try
                {
                    ClickElement(By.XPath("//div[@data-tooltip='Add directions']"));
                }
                catch
                {
                    phantom.Navigate().Refresh();
                    System.Threading.Thread.Sleep(5000);
                    try
                    {
                        ClickElement(By.XPath("//div[@data-tooltip='Add directions']"));
                    }
                    catch(Exception ex)
                    {
                        // On a failure here, the project, account, a screenshot id and the last
                        // locator are logged, and no more directions are added.
                        Globals.log.Error("[Project:" + project.name + "account:" + account.email + "]");
                        string uid = TakeScreenshot();
                        Globals.log.Error("latestBy:" + latestby + "error " + uid + " " + ex.Message);
                        break;
                    }
                }
                System.Threading.Thread.Sleep(3000);
                IWebElement from = null;
                IWebElement to = null;
                try
                {
                    from = FindElement(By.XPath("//div[@id='input-waypoint-1-directions-layer-waypoint-item']/div/form/input"));
                }
                catch
                {
                    phantom.Navigate().Refresh();
                    System.Threading.Thread.Sleep(5000);
                    try
                    {
                        ClickElement(By.XPath("//div[@data-tooltip='Add directions']"));
                    }
                    catch (Exception ex)
                    {
                        Globals.log.Error("[Project:" + project.name + "account:" + account.email + "]");
                        string uid = TakeScreenshot();
                        Globals.log.Error("latestBy:" + latestby + "error " + uid + " " + ex.Message);
                        break;
                    }
                    System.Threading.Thread.Sleep(3000);
                    try
                    {
                        from = FindElement(By.XPath("//div[@id='input-waypoint-1-directions-layer-waypoint-item']/div/form/input"));
                    }catch(Exception ex)
                    {
                        Globals.log.Error("[Project:" + project.name + "account:" + account.email + "]");
                        string uid = TakeScreenshot();
                        Globals.log.Error("latestBy:" + latestby + "error " + uid + " " + ex.Message);
                        break;
                    }
                }
                try
                {
                    to = FindElement(By.XPath("//div[@id='input-waypoint-2-directions-layer-waypoint-item']/div/form/input"));
                }catch(Exception ex)
                {
                    Globals.log.Error("[Project:" + project.name + "account:" + account.email + "]");
                    string uid = TakeScreenshot();
                    Globals.log.Error("latestBy:" + latestby + "error " + uid + " " + ex.Message);
                    break;
                }
                IWebElement dirway = FindElement(By.XPath("//div[@data-tooltip='Untitled layer']/following-sibling::div"));
                
                // directionway 0 routes from each direction to the business. Any other value
                // routes from the business to each direction.
                if (project.directionway == 0)
                {
                    from.SendKeys(dir);
                    from.SendKeys(Keys.Enter);
                    to.SendKeys(project.address);
                    to.SendKeys(Keys.Enter);
                }
                else
                {
                    from.SendKeys(project.address);
                    from.SendKeys(Keys.Enter);
                    to.SendKeys(dir);
                    to.SendKeys(Keys.Enter);
                }
                System.Threading.Thread.Sleep(3000);
                dirway.Click();
                ReadOnlyCollection<IWebElement> rnames = FindElements(By.XPath("//div[@item='rename-layer']"));
                // The newest layer's rename item is the last one in the page.
                rnames[rnames.Count-1].Click();
                IWebElement custname = FindElement(By.XPath("//div[@id='update-layer-name']/div/input"));
                custname.Clear();
                custname.SendKeys(Rewriter.Rewrite(keywords[kcnt],false));
                bool savedclicked = false;
                ReadOnlyCollection<IWebElement> elements3 = FindElements(By.XPath("//button[@name='save']"));
                foreach (IWebElement element in elements3)
                {
                    if (element.Displayed)
                    {
                        element.Click();
                        savedclicked = true;
                    }
                }
                // One more try after 10 seconds. If save is still not clicked, this is only logged
                // and the loop goes on.
                if (!savedclicked)
                {
                    System.Threading.Thread.Sleep(10000);
                    elements3 = FindElements(By.XPath("//button[@name='save']"));
                    foreach (IWebElement element in elements3)
                    {
                        if (element.Displayed)
                        {
                            element.Click();
                            savedclicked = true;
                        }
                    }
                }
                if (!savedclicked)
                {
                    Globals.log.Error("[Project:" + project.name + "account:" + account.email + "]");
                    string uid = TakeScreenshot();
                    Globals.log.Error("latestBy:" + latestby + "error " + uid + " savedclicked=false");
                }
                if (kcnt + 1 < keywords.Length)
                {
                    kcnt++;
                }
                else
                {
                    kcnt = 0;
                }
                System.Threading.Thread.Sleep(2000);
            }
            return true;
        }
        /// <summary>
        /// Saves a PNG and the page HTML under the screenshots folder, named
        /// "pr-&lt;project&gt;-acc-&lt;account&gt;-&lt;ticks&gt;". Returns that name. Returns ""
        /// when there is no driver or the capture fails before the name is built. Without an
        /// account the name has no ticks, so later captures overwrite it.
        /// </summary>
        public string TakeScreenshot()
        {
            string uid = "";
            try
            {
                if (null != phantom)
                {
                    Screenshot ss = phantom.GetScreenshot();
                    string screepath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Alex Obdator\\GMBSnap\\screenshots\\";
                    if (!Directory.Exists(screepath))
                    {
                        Directory.CreateDirectory(screepath);
                    }
                    if (project != null)
                    {
                        uid = "pr-" + project.project_id + "-";
                    }
                    if (account != null)
                    {
                        uid = uid + "acc-" + account.account_id + "-" + System.DateTime.Now.Ticks.ToString();
                    }
                    ss.SaveAsFile(screepath + uid + ".png", ScreenshotImageFormat.Png);
                    string pageSource = phantom.PageSource;
                    using (StreamWriter sw = File.CreateText(screepath + uid + ".html"))
                    {
                        sw.Write(pageSource);
                    }
                }
            }
            catch
            {

            }
            return uid;
        }
        /// <summary>
        /// Puts the business details above the body and an appendix below it. For mapsurl M, name
        /// N, address A, phone P, no weburl and body B, the result is "M\r\n\r\nN\r\nA\r\nPhone:
        /// P\r\n\r\n\r\nB" followed by the [prevlink]/[genanchor] appendix and M. When grid links
        /// exist, the appendix is only those links.
        /// </summary>
        private string PrepareBody(Project project)
        {
            string full = project.body;
            string link = project.mapsurl + "\r\n\r\n";
            link = link + project.businessname + "\r\n";
            link = link + project.address + "\r\n";
            link = link + "Phone: " + project.phone;
            if (project.weburl != "")
            {
                link = link + "\r\n\r\n" + project.weburl + "\r\n\r\n\r\n";
            }else
            {
                link += "\r\n\r\n\r\n";
            }
            string appendix= "\r\n\r\n[prevlink]\r\n\r\n [genanchor]:\r\n\r\n" + project.mapsurl;
            if(Globals.hasgrid && grid_links!="")
            {
                appendix = "\r\n" + grid_links;
            }
            full = link + full + appendix;
            return full;


        }

        /// <summary>
        /// No explicit wait here, so the current implicit wait decides how long an empty result
        /// takes. That is why callers drop it to 0 for optional lookups. When nothing matches, the
        /// collection is empty.
        /// </summary>
        public ReadOnlyCollection<IWebElement> FindElements(By by)
        {
            latestby = by;
            Loginfo("Find Elements: " + by.ToString());
            return phantom.FindElements(by);
        }
        /// <summary>
        /// With waitmax above 0, polls until the element exists. WebDriverWait ignores
        /// NotFoundException while polling and throws WebDriverTimeoutException after waitmax
        /// seconds. Each poll can also spend the implicit wait.
        /// </summary>
        public IWebElement FindElement(By by)
        {
            latestby = by;
            int wait1 = waitmax;
            Loginfo("Find element: " + by.ToString());
            if (wait1 > 0)
            {
                var wait = new WebDriverWait(phantom, TimeSpan.FromSeconds(wait1));
                return wait.Until(drv => drv.FindElement(by));
            }
            else
            {
                IWebElement ele = phantom.FindElement(by);
                if (ele == null)
                {
                    throw new Exception("Unable to find Element" + by.ToString());
                }
                return ele;
            }

        }
        /// <summary>
        /// Needs at least one gadget iframe on the page. It uses the second one when there are
        /// several.
        /// </summary>
        public void Test()
        {
            GotoUrl("https://www.google.com/maps/d/u/0/viewer?mid=1IpWUIzZ_i4KA4jhPFpnAj9CgRbwOFWKz&ll=32.715737999999995%2C-117.1610838&z=17");
            ReadOnlyCollection<IWebElement> elements = phantom.FindElements(By.XPath("//iframe[contains(@src,'gadgets')]"));
            if (elements.Count > 1)
            {
                phantom.SwitchTo().Frame(elements[1]);
            }
            else
            {
                phantom.SwitchTo().Frame(elements[0]);
            }
            ReadOnlyCollection<IWebElement> elements1 = phantom.FindElements(By.XPath("//input"));
            foreach (IWebElement element in elements1)
            {
                string el = element.GetAttribute("style");
                if (el != null)
                {
                    if (element.Displayed)
                    {
                        if (el.Contains("width"))
                        {
                            element.Clear();
                            string url = "https://s2.coinmarketcap.com/static/img/coins/64x64/1.png";
                            element.SendKeys(url);
                            System.Threading.Thread.Sleep(5000);
                            element.SendKeys(" ");
                            System.Threading.Thread.Sleep(2000);
                            ClickElement(By.XPath("//div[text()='Select' and @aria-disabled='false']"));
                            break;
                        }
                    }
                }

            }




        }
        /// <summary>
        /// Finds the element, then waits for it to be clickable for up to 5 rounds of waitmax. It
        /// clicks anyway once those run out. With waitmax at 15, that is up to 15 seconds to find
        /// and 75 more waiting.
        /// </summary>
        public void ClickElement(By by)
        {
            latestby = by;
            int secs = waitmax;
            Loginfo("Click element: " + by.ToString());
            var wait = new WebDriverWait(phantom, TimeSpan.FromSeconds(secs));
            IWebElement ele = FindElement(by);
            if (ele != null)
            {
                bool clickable = false;
                int j = 0;
                while (!clickable)
                {
                    try
                    {
                        wait.Until(ExpectedConditions.ElementToBeClickable(ele));
                        clickable = true;
                    }
                    catch (Exception ex)
                    {
                        j++;
                    }
                    if (j > 4)
                        break;
                }
                ele.Click();
                Loginfo("Click element: " + by.ToString()+ "done");
            }
            else
            {
                Logerror("Unable to find Element: " + by.ToString());
                throw new Exception("Unable to find Element" + by.ToString());
            }
        }
        /// <summary>
        /// Up to six attempts, 3 seconds apart. Returns false when all fail or on an exception.
        /// Most callers ignore the result.
        /// </summary>
        public bool GotoUrl(string url)
        {
            try
            {
                int i = 0;
                while (!GotoUrlInternal(url))
                {
                    System.Threading.Thread.Sleep(3000);
                    ++i;
                    if (i > 5)
                        return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// A page containing "Access Denied." counts as a failed load, so the navigation is
        /// retried.
        /// </summary>
        bool GotoUrlInternal(string url)
        {
            try
            {
                phantom.Navigate().GoToUrl(url);
                if (phantom.PageSource.Contains("Access Denied."))
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Quit ends the browser and the driver. DeleteProfileFolder uses Close, which closes only
        /// the current window.
        /// </summary>
        public void Close()
        {
            if (null != phantom)
            {
                phantom.Quit();
            }
        }
        /// <summary>
        /// Returns true when a JavaScript alert is open.
        /// </summary>
        public bool isAlertPresent()
        {
            try
            {
                phantom.SwitchTo().Alert();
                return true;
            }
            catch (NoAlertPresentException Ex)
            {
                return false;
            }
        }

    }
}
