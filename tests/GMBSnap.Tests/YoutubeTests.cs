/*
 * Runs YoutubeForm, the video project wizard, through its pages: business details, video, banner,
 * profile picture and thumbnail. It checks what the wizard stores, what it writes into the video
 * file, and how it handles search, online image editing and refusals. Each test starts from a
 * reset machine with one account and a temporary folder of generated files, which Dispose removes.
 * Helpers reach the form's private file dialogs and fields by reflection, type a path into the
 * dialog and press its open button. Video builds a minimal MP4 by hand so that TagLib can open and
 * tag it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GMBSnap.Tests
{
    [Collection("machine")]
    public class YoutubeTests : IDisposable
    {
        /// <summary>
        /// Holds the generated images and video, and is deleted with everything in it after each
        /// test.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "gmbsnap-youtube-tests");
        long account;

        public YoutubeTests()
        {
            NewMachine.Reset();
            Directory.CreateDirectory(dir);
            // Each wizard run picks index 0 of cbaccounts, which is this account, and the stored
            // project names it by this id.
            account = NewMachine.Start().AddAccount(new DataManager.Account { email = "owner@example.com", proxy = "" }).id;
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static object Field(object o, string name)
        {
            // Walks up from the runtime type because GetField with NonPublic does not return
            // private fields declared on a base class.
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null)
                    return f.GetValue(o);
            }
        }

        static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        static void Click(Form form, string name)
        {
            ((Button)Find(form, name)).PerformClick();
        }

        /// <summary>Clicks a button, answering the messages it shows; gives their texts.</summary>
        static List<string> Press(Form form, string name)
        {
            return Dialogs.Answer(() => Click(form, name));
        }

        /// <summary>Presses a Browse button and picks the file in the dialog it opens; gives the messages shown.</summary>
        static string[] Pick(Form form, string dialog, string button, string path)
        {
            // The form keeps its file dialogs in private fields, and the dialog's window is
            // reached through the dialog's own form field. The dialog's title is then dropped from
            // the result, so an empty array means no message was shown.
            var fileDialog = (FileDialog)Field(form, dialog);
            return Dialogs.Answer(() => Click(form, button), f =>
            {
                // Any other window, such as a message, is left alone, and the handler returns true
                // for it.
                if (f != Field(fileDialog, "form")) return true;
                ((ComboBox)Field(fileDialog, "fileNameComboBox")).Text = path;
                ((Button)Field(fileDialog, "openSaveButton")).PerformClick();
                return false;
            }).Where(text => text != fileDialog.Title).ToArray();
        }

        /// <summary>
        /// Writes a blank PNG of the given pixel size into the test folder.
        /// </summary>
        string Image(string name, int width, int height)
        {
            string path = Path.Combine(dir, name);
            using (var bitmap = new Bitmap(width, height))
                bitmap.Save(path, ImageFormat.Png);
            return path;
        }

        static byte[] Box(string type, byte[] content)
        {
            // A box starts with its total length, header included, as a 4-byte big-endian number.
            // BitConverter gives little-endian bytes on the usual x86 and x64 hosts, and reversing
            // them makes the number big-endian. For mvhd with 100 bytes of content the size is
            // 108, written 00 00 00 6C.
            byte[] size = BitConverter.GetBytes(8 + content.Length).Reverse().ToArray();
            return size.Concat(Encoding.ASCII.GetBytes(type)).Concat(content).ToArray();
        }

        /// <summary>The smallest MP4 TagLib reads: a file type and a movie header with a time scale of 1000.</summary>
        string Video()
        {
            string path = Path.Combine(dir, "clip.mp4");
            // Bytes 12 to 15 of the movie header, after the version, flags and two timestamps,
            // hold the time scale; 0x03E8 in the last two bytes is 1000.
            byte[] mvhd = new byte[100];
            mvhd[14] = 0x03;
            mvhd[15] = 0xE8;
            // The ftyp content is the brand isom, a zero minor version, and isom again as the one
            // compatible brand.
            File.WriteAllBytes(path, Box("ftyp", Encoding.ASCII.GetBytes("isom\0\0\0\0isom")).Concat(Box("moov", Box("mvhd", mvhd))).ToArray());
            return path;
        }

        [Fact]
        public void NewProjectThroughTheWizardIsStoredAndItsVideoTagged()
        {
            string video = Video();
            string banner = Image("banner.png", 2048, 1152), profile = Image("profile.png", 98, 98), thumbnail = Image("thumbnail.png", 640, 480);
            using (var form = new YoutubeForm())
            {
                form.Show();
                Find(form, "tbname").Text = "Bakery video";
                Find(form, "cbbusinessname").Text = "Bakery";
                Find(form, "tbAddress").Text = "1 Main St";
                Find(form, "tbPhone").Text = "555";
                Find(form, "tbMapsurl").Text = "https://maps.example/bakery";
                Find(form, "tbWeburl").Text = "https://bakery.example";
                // An empty list means the page was accepted without a message.
                Assert.Empty(Press(form, "buttonNext"));
                Find(form, "tbKeyword").Text = "Bakery";
                Find(form, "tbLocations").Text = "Austin";
                // button5 builds the titles from the keyword and location and fills in the
                // description. The expected text shows its layout: both titles, the maps URL, then
                // name, address, phone and website.
                Assert.Empty(Press(form, "button5"));
                Assert.Equal("Bakery in Austin | Bakery near me in Austin\r\nhttps://maps.example/bakery\r\n\r\nBakery\r\n1 Main St\r\nPhone: 555\r\n\r\nhttps://bakery.example\r\n\r\n\r\n",
                    Find(form, "tbvideodescription").Text);
                Assert.Empty(Pick(form, "openFileDialog2", "button3", video));
                ((ComboBox)Find(form, "cbaccounts")).SelectedIndex = 0;
                Assert.Empty(Press(form, "buttonNext"));
                Assert.Empty(Pick(form, "openFileDialog1", "button1", banner));
                Assert.Empty(Press(form, "buttonNext"));
                Assert.Empty(Pick(form, "openFileDialog1", "button4", profile));
                Assert.Empty(Press(form, "buttonNext"));
                Assert.Empty(Pick(form, "openFileDialog1", "btbrowsethumbnail", thumbnail));
                // The labels give the file size in units of 1048576 bytes with two decimals.
                Func<string, string> size = path => string.Format("Size: {0:0.00}Mb", new FileInfo(path).Length / 1048576.0);
                Assert.Equal(new[] { size(banner), "Pixels: 2048x1152", size(profile), "Pixels: 98x98", size(thumbnail), "Pixels: 640x480" },
                    new[] { "lbbannerzize", "lbbannerresolution", "lbprofilepicturesize", "lbprofileresolution", "lbthumbnailsize", "lbthumbnailesolution" }.Select(l => Find(form, l).Text));
                // 2048x1152 meets the banner check, so its label is green; the last test shows a
                // smaller banner in red.
                Assert.Equal(Color.Green, Find(form, "lbbannerresolution").ForeColor);
                Assert.Empty(Press(form, "buttonFinish"));
                // Finish closes the wizard without any message.
                Assert.False(form.Visible);
            }

            DataManager.Project p = NewMachine.Start().GetProjectList().Single();
            // The two titles are stored joined by ##, and the file paths go to videourls,
            // imageurls, directions and thumbnailimage. A new project starts in Preparation.
            Assert.Equal(new object[] { "Bakery video", (long)ProjectType.YoutubeVideoWithChannel, ProjectStatus.Preparation, "Bakery in Austin##Bakery near me in Austin", "Bakery", account.ToString(), video, banner, profile, thumbnail },
                new object[] { p.name, p.type, p.status, p.title, p.businessname, p.accounts, p.videourls, p.imageurls, p.directions, p.thumbnailimage });
            using (TagLib.File tagged = TagLib.File.Create(video))
            {
                // Finish also tags the MP4: the first title as Title, the second as Subtitle, the
                // current year, and the description as Comment.
                Assert.Equal(new object[] { "Bakery in Austin", "Bakery near me in Austin", (uint)DateTime.Now.Year, p.body.Trim() },
                    new object[] { tagged.Tag.Title, tagged.Tag.Subtitle, tagged.Tag.Year, tagged.Tag.Comment });
            }
        }

        [Fact]
        public void BusinessSearchFillsTheDetailsAndTheBannerIsEditedOnline()
        {
            // LocalServices answers both the business search and the image editor below.
            using (var services = new LocalServices())
            using (var form = new YoutubeForm())
            {
                form.Show();
                var business = (ComboBox)Find(form, "cbbusinessname");
                business.Text = "bakery in Springfield";
                Assert.Empty(Press(form, "buttonX1"));
                // Closes the result list that the search opened, before an entry is chosen.
                business.DroppedDown = false;
                // Index 1 is Corner Crust Bakery, the same business whose details ServicesTests
                // checks.
                business.SelectedIndex = 1;
                // Processes queued window messages, so the selection's handlers have filled the
                // fields before they are read.
                Application.DoEvents();
                Assert.Equal(new[] { "Corner Crust Bakery", "9 Lincoln Avenue, Springfield, IL 62702, USA", "+1 217-555-0178", "https://cornercrust.example/", "Springfield" },
                    new[] { "tbname", "tbAddress", "tbPhone", "tbWeburl", "tbLocations" }.Select(name => Find(form, name).Text));
                Assert.Empty(Press(form, "buttonNext"));
                Find(form, "tbKeyword").Text = "Bakery";
                Find(form, "tbvideofile").Text = Video();
                Find(form, "tbvideodescription").Text = "Fresh bread";
                ((ComboBox)Find(form, "cbaccounts")).SelectedIndex = 0;
                Assert.Empty(Press(form, "buttonNext"));
                // The banner is 2048x1152, which passes the size check, before it is edited.
                Pick(form, "openFileDialog1", "button1", Image("banner.png", 2048, 1152));

                // The editor page's Save: a caption and a new size for the uploaded image.
                Assert.Equal(new[] { "Edit Image - Bakery in Springfield" }, Dialogs.Answer(() => Click(form, "button2"), dialog =>
                {
                    // Posts to the editor as its page would: the BrowserForm's imgurl, a caption
                    // and the new size.
                    using (var web = new System.Net.WebClient())
                    {
                        web.Headers["X-Original-Host"] = "magiccontent.aldeto.example";
                        web.UploadValues("http://127.0.0.1:" + services.Port + "/gmbserver/editor", new System.Collections.Specialized.NameValueCollection
                            { { "image", ((BrowserForm)dialog).imgurl }, { "text", "Fresh" }, { "width", "2560" }, { "height", "1440" } });
                    }
                    return true;
                }));
                // The edited banner is saved under images/banners in the machine folder, named as
                // in the editor's title, at the size that was posted.
                using (var edited = System.Drawing.Image.FromFile(Path.Combine(NewMachine.Folder, "images", "banners", "Bakery in Springfield.png")))
                    Assert.Equal(new Size(2560, 1440), edited.Size);
                // The page reads the saved file again, so the label shows the new size.
                Assert.Equal("Pixels: 2560x1440", Find(form, "lbbannerresolution").Text);

                // The profile picture's editor gets the profile picture, not the file browsed last.
                Assert.Empty(Press(form, "buttonNext"));
                Pick(form, "openFileDialog1", "button4", Image("profile.png", 98, 98));
                Assert.Empty(Press(form, "buttonNext"));
                Pick(form, "openFileDialog1", "btbrowsethumbnail", Image("thumbnail.png", 640, 480));
                // Going back from the thumbnail page means the last file browsed was the 640x480
                // thumbnail.
                Assert.Empty(Press(form, "buttonBack"));
                Dialogs.Answer(() => Click(form, "bteditprofilepicture"));
                // The saved profile is 98x98, the profile picture's size and not the thumbnail's.
                using (var edited = System.Drawing.Image.FromFile(Path.Combine(NewMachine.Folder, "images", "profiles", "Bakery in Springfield.png")))
                    Assert.Equal(new Size(98, 98), edited.Size);
            }
        }

        [Fact]
        public void MainWindowOpensTheWizardForANewProjectAndForEditingOne()
        {
            string banner = Image("banner.png", 2048, 1152), profile = Image("profile.png", 98, 98), thumbnail = Image("thumbnail.png", 640, 480);
            // Globals.datamanager is the store the constructor opened. NewMachine.Start below
            // reopens it, so the main window lists this project.
            Globals.datamanager.AddProject(new DataManager.Project
            {
                name = "Bakery video", type = (long)ProjectType.YoutubeVideoWithChannel, status = ProjectStatus.Failed, keywords = "Bakery", locations = "Austin",
                title = "Best bakery in Austin##Fresh bread", body = "Fresh bread", accounts = account.ToString(), videourls = Video(), imageurls = banner, directions = profile, thumbnailimage = thumbnail
            });
            NewMachine.Start();
            string[] loaded = null;
            List<string> messages = null;
            try
            {
                Globals.haspro = Globals.hasyoutube = true;
                using (var main = new MainForm())
                {
                    main.Show();
                    ToolStripItemCollection buttons = ((ToolStrip)main.Controls["toolStrip1"]).Items;
                    // The new-project button shows a YoutubeForm, whose window text is its class
                    // name, and nothing else.
                    Assert.Equal(new[] { "YoutubeForm" }, Dialogs.Answer(() => buttons["btnNewYoutube"].PerformClick()));
                    Dialogs.Answer(() => buttons["btnEditProject"].PerformClick(), f =>
                    {
                        // Only the first YoutubeForm is handled; the handler returns true for any
                        // other window untouched.
                        if (!(f is YoutubeForm) || loaded != null) return true;
                        // The stored title is split at ## into the two title boxes, the account id
                        // is shown as its email, and each resolution label is read from the stored
                        // image file.
                        loaded = new[] { "tbTitle1", "tbTitle2", "cbaccounts", "lbbannerresolution", "lbprofileresolution", "lbthumbnailesolution" }.Select(n => Find(f, n).Text).ToArray();
                        Find(f, "tbTitle2").Text = "Bread near me in Austin";
                        // Four Next presses reach the last page, and any message raised on the way
                        // would end up in messages.
                        messages = Dialogs.Answer(() =>
                        {
                            for (int page = 0; page < 4; page++)
                                Click(f, "buttonNext");
                            Click(f, "buttonFinish");
                        });
                        return true;
                    });
                }
            }
            finally
            {
                Globals.haspro = Globals.hasyoutube = false;
            }

            Assert.Equal(new[] { "Best bakery in Austin", "Fresh bread", "owner@example.com", "Pixels: 2048x1152", "Pixels: 98x98", "Pixels: 640x480" }, loaded);
            Assert.Empty(messages);
            DataManager.Project p = NewMachine.Start().GetProjectList().Single();
            // Editing keeps the Failed status and the image paths, and rejoins the titles with ##.
            Assert.Equal(new object[] { "Best bakery in Austin##Bread near me in Austin", ProjectStatus.Failed, (long)ProjectType.YoutubeVideoWithChannel, banner, profile, thumbnail },
                new object[] { p.title, p.status, p.type, p.imageurls, p.directions, p.thumbnailimage });
        }

        [Fact]
        public void WizardRefusesASmallBannerReportsAnUnreachableEditorAndSkipsToTheThumbnailForAnExistingChannel()
        {
            using (var form = new YoutubeForm())
            {
                form.Show();
                // No content server here: the upload goes to a closed local port, not to the outside host.
                typeof(YoutubeForm).GetField("serverdomain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "127.0.0.1");
                // Only the project name is filled on the first page, and Next still accepts the
                // page.
                Find(form, "tbname").Text = "Bakery video";
                Assert.Empty(Press(form, "buttonNext"));
                Find(form, "tbKeyword").Text = "Bakery";
                Find(form, "tbvideofile").Text = Video();
                Find(form, "tbvideodescription").Text = "Fresh bread";
                ((ComboBox)Find(form, "cbaccounts")).SelectedIndex = 0;
                Assert.Empty(Press(form, "buttonNext"));
                // 1024x576 is half of 2048x1152 in each direction, so the resolution label turns
                // red.
                Pick(form, "openFileDialog1", "button1", Image("banner.png", 1024, 576));
                Assert.Equal(Color.Red, Find(form, "lbbannerresolution").ForeColor);

                // Next refuses the small banner, and the edit button fails to reach the editor.
                // Afterwards the wizard is still on wizardPage3 and no images folder exists.
                Assert.Equal(new[] { "Please make sure that banner Image is at least 2048x1152 pixels", "Unable to edit image" },
                    Press(form, "buttonNext").Concat(Press(form, "button2")));
                var wizard = (DevComponents.DotNetBar.Wizard)Find(form, "wizard1");
                Assert.Same(Field(form, "wizardPage3"), wizard.SelectedPage);
                Assert.False(Directory.Exists(Path.Combine(NewMachine.Folder, "images")));

                // Back on the channel page, typing a channel name makes Next jump straight to
                // wizardPage8.
                Assert.Empty(Press(form, "buttonBack"));
                Find(form, "tbChannelname").Text = "Bakery channel";
                Assert.Empty(Press(form, "buttonNext"));
                Assert.Same(Field(form, "wizardPage8"), wizard.SelectedPage);
            }
        }
    }
}
