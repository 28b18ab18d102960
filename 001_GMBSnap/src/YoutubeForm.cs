/*
 * A five-page wizard that collects business details, video text and three images, then stores them
 * as a DataManager Project and writes tags into the chosen video file. Page one searches
 * businesses through GMBSearch and copies the picked result into the fields, and changes to
 * keyword or location rebuild both titles. Each image kind has a Browse handler that loads the
 * file and colours its size and pixel labels, and an Edit handler that uploads the file, lets the
 * user pick a result in BrowserForm and saves the download locally. Page Next handlers validate
 * before the wizard moves on, and the finish handler adds or edits the project. For editing,
 * SetProject must run before the form loads so Load does not fill the account list a second time.
 */
using static GMBSnap.DataManager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GMBSnap
{
    public partial class YoutubeForm : DevComponents.DotNetBar.Office2007Form
    {

        /// <summary>
        /// Null while creating a new project; SetProject assigns it, and that switches Load, the
        /// finish handler and saving to the edit path.
        /// </summary>
        public DataManager.Project project = null;
        /// <summary>
        /// Last path picked in any image Browse dialog; the banner, profile and thumbnail handlers
        /// all overwrite it.
        /// </summary>
        string filePath;
        /// <summary>
        /// Path of the banner image. After an Edit it points to the downloaded copy, and it is
        /// saved as the project's imageurls.
        /// </summary>
        string imgurl = null;
        /// <summary>
        /// Path of the profile picture, saved in the project's directions field.
        /// </summary>
        string profilepicture = null;
        /// <summary>
        /// Holds the text generated by button5_Click; nothing else in this form reads it.
        /// </summary>
        string descriptionstart = null;
        /// <summary>
        /// Path of the video thumbnail, checked on the finish page and saved with the project.
        /// </summary>
        string thumbnailimage = null;

        /// <summary>
        /// Host used by all three Edit handlers, both for the upload request and for downloading
        /// the edited image.
        /// </summary>
        readonly string serverdomain = "magiccontent.aldeto.example";
        /// <summary>
        /// Scheme put in front of the host to build the absolute download URL for QuickGet.
        /// </summary>
        readonly string serververb = "https://";


        /// <summary>
        /// Accounts shown in cbaccounts; filled either in Load for a new project or in SetProject
        /// when editing.
        /// </summary>
        List<Account> accounts;

        public YoutubeForm()
        {
            InitializeComponent();
        }      

                /// <summary>
                /// Searches with whatever is typed in the combo box, replaces its items with the
                /// results and opens the drop-down. Picking an entry then fires
                /// cbbusinessname_SelectedIndexChanged.
                /// </summary>
                private void buttonX1_Click(object sender, EventArgs e)
        {
            List<GMBBusiness>  results= GMBSearch.Search(cbbusinessname.Text);
            cbbusinessname.Items.Clear();
            cbbusinessname.Items.AddRange(results.ToArray());
            cbbusinessname.DroppedDown = true;
        }

        /// <summary>
        /// Copies the picked business into page one. Address comes from the search result itself;
        /// phone, maps URL, website and city need a second lookup by place_id.
        /// </summary>
        private void cbbusinessname_SelectedIndexChanged(object sender, EventArgs e)
        {
            GMBBusiness selection = (GMBBusiness)cbbusinessname.SelectedItem;
            // BeginInvoke queues these assignments until this handler has returned, so they run
            // after the combo box finishes its own selection processing and the plain name is what
            // stays in the boxes.
            this.BeginInvoke(new Action(() => cbbusinessname.Text = selection.name));
            this.BeginInvoke(new Action(() => tbname.Text = selection.name));
            tbAddress.Text = selection.address;

            GMBBusiness details = GMBSearch.getDetails(selection.place_id);
            tbPhone.Text = details.phone;
            tbMapsurl.Text = details.url;
            tbWeburl.Text = details.websiteurl;
            // Setting the location fires tbLocations_TextChanged, which rebuilds both titles from
            // the current keyword.
            tbLocations.Text = details.city;
        }

        /// <summary>
        /// Both titles are derived from keyword and location. For example, keyword "plumber" and
        /// location "Austin" give "plumber in Austin" and "plumber near me in Austin". Any text
        /// typed into the title boxes is overwritten the next time either source field changes.
        /// </summary>
        private void tbLocations_TextChanged(object sender, EventArgs e)
        {
            tbTitle1.Text = tbKeyword.Text+" in "+tbLocations.Text;
            tbTitle2.Text = tbKeyword.Text+" near me in "+ tbLocations.Text;
        }

        /// <summary>
        /// Same formula as tbLocations_TextChanged, so changing either field yields the same
        /// titles.
        /// </summary>
        private void tbKeyword_TextChanged(object sender, EventArgs e)
        {
            tbTitle1.Text = tbKeyword.Text + " in " + tbLocations.Text;
            tbTitle2.Text = tbKeyword.Text + " near me in " + tbLocations.Text;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            openFileDialog1.FilterIndex = 2;
            // Reopens the dialog in the folder of the previous banner, preselecting that file.
            if (imgurl != null)
            {
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(imgurl);
                openFileDialog1.FileName = Path.GetFileName(imgurl);
            }

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.filePath = openFileDialog1.FileName;
                // LoadBitmap shows its own error and returns null on failure, so the labels and
                // imgurl are only updated for a readable image.
                pbChannelHeader.Image = LoadBitmap(this.filePath);
                if (pbChannelHeader.Image!= null)
                {
                    // Banner limits: 6 MB for the file and at least 2048x1152 pixels; the labels
                    // turn red when a limit is broken.
                    getThumbailSize(this.filePath, 6, lbbannerzize);
                    getimageresolution(pbChannelHeader.Image.Width, pbChannelHeader.Image.Height, 2048, 1152, lbbannerresolution);
                    this.imgurl = filePath;
                    // Zoom shrinks an image that is larger than the box in either dimension;
                    // smaller ones are centred at natural size. A 2048x1152 banner in the 793x226
                    // box is zoomed.
                    if (pbChannelHeader.Image.Size.Width > pbChannelHeader.ClientSize.Width || pbChannelHeader.Image.Size.Height > pbChannelHeader.ClientSize.Height)
                        pbChannelHeader.SizeMode = PictureBoxSizeMode.Zoom;
                    else
                        pbChannelHeader.SizeMode = PictureBoxSizeMode.CenterImage;
                    this.imgurl = filePath;
                }
            }
        }

        /// <summary>
        /// Sends the current banner to the server for editing. Steps: upload the file, take the
        /// returned image name, let the user work in BrowserForm, then download the result into the
        /// banners folder and show it. A banner must already be chosen, because the upload reads
        /// imgurl.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Chilkat.Http http = new Chilkat.Http();
            // The Chilkat component must be unlocked before it can send requests; if unlocking
            // fails the handler stops without a message.
            bool success = http.UnlockComponent(Globals.http_lic);
            if (success != true)
            {
                return;
            }
            // Makes Chilkat send browser-like request headers; only this Edit handler sets it.
            http.MimicFireFox = true;
            Chilkat.HttpRequest req = new Chilkat.HttpRequest();
            req.HttpVerb = "POST";
            req.ContentType = "multipart/form-data";
            req.Path = "/gmbserver/uploadimage";


            byte[] fileBytes = null;
            Chilkat.FileAccess fac = new Chilkat.FileAccess();
            // Reads the whole banner file into memory for the multipart body.
            fileBytes = fac.ReadEntireFile(this.imgurl);

            // The file can be added to the request as a file upload:
            req.AddBytesForUpload("media", "image.png", fileBytes);

            // Blocking HTTPS request on port 443, so the UI stays frozen until the server answers.
            Chilkat.HttpResponse resp = http.SynchronousRequest(serverdomain, 443, true, req);
            if (http.LastMethodSuccess != true)
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("Unable to edit image");
                return;
            }
            // A usable reply contains a "public/images/" path; any other body is treated as
            // failure.
            if (!resp.BodyStr.Contains("public/images/"))
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("Unable to get Image");
                return;
            }

            BrowserForm bf = new BrowserForm();
            bf.title = tbTitle1.Text;
            bf.imgurl = resp.BodyStr;
            // Strips the prefix so that only the image name is left; BrowserForm gets that name,
            // and the download below reuses it.
            bf.imgurl = bf.imgurl.Replace("public/images/", "");
            Cursor.Current = System.Windows.Forms.Cursors.Default;
            if (bf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Fetches the edited image from storage/images/ under the same name that
                // BrowserForm was given.
                byte[] bytes = http.QuickGet(serververb + serverdomain + "/storage/images/" + bf.imgurl);
                // The local file name comes from Title1: "plumber in Austin" becomes "plumber in
                // Austin.png" in the banners folder, and a later edit with the same title
                // overwrites it.
                imgurl = tbTitle1.Text + ".png";
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Alex Obdator\GMBSnap\images\banners";
                // CreateDirectory also builds any missing parent folders under the common
                // application data path.
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                folder = folder + @"\" + imgurl;
                // From here imgurl names the downloaded copy, so page-three validation and the
                // saved project both use the edited image.
                imgurl = folder;
                fac.WriteEntireFile(folder, bytes);
                pbChannelHeader.Image = LoadBitmap(folder);
                if (pbChannelHeader.Image != null)
                {
                    getimageresolution(pbChannelHeader.Image.Width, pbChannelHeader.Image.Height, 2048, 1152, lbbannerresolution);
                    getThumbailSize(folder, 6, lbbannerzize);
                    if (pbChannelHeader.Image.Size.Width > pbChannelHeader.ClientSize.Width || pbChannelHeader.Image.Size.Height > pbChannelHeader.ClientSize.Height)
                        pbChannelHeader.SizeMode = PictureBoxSizeMode.Zoom;
                    else
                        pbChannelHeader.SizeMode = PictureBoxSizeMode.CenterImage;
                }
            }
            Cursor.Current = System.Windows.Forms.Cursors.Default;


        }

        /// <summary>
        /// Builds a bitmap from an in-memory copy of the file, so the file is closed once the using
        /// blocks end. That lets the Edit handlers later write a new image to a path that is
        /// already on display. Returns null after showing a message when the file is missing or
        /// cannot be decoded.
        /// </summary>
        public Bitmap LoadBitmap(string path)
        {
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        // The MemoryStream is left open because a GDI+ Bitmap needs its source
                        // stream for as long as the bitmap exists.
                        MemoryStream ms = new MemoryStream(br.ReadBytes((int)fs.Length));
                        try
                        {
                            return new Bitmap(ms);
                        }
                        catch
                        {
                            // Any decoding error, such as a non-image file, ends here; callers
                            // check for null before reading Width or Height.
                            MessageBox.Show("Error Loading File.", "Error!",
                                            MessageBoxButtons.OK);
                            return null;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Error Loading File.", "Error!",
                                            MessageBoxButtons.OK);
                return null;
            }

        }

        /// <summary>
        /// Profile picture browse, with limits of 4 MB and 98x98 pixels. Unlike the banner and
        /// thumbnail handlers, it records the path before loading, so the path is kept even when
        /// loading fails.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            openFileDialog1.FilterIndex = 2;
            if (this.profilepicture != null)
            {
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(this.profilepicture);
                openFileDialog1.FileName = Path.GetFileName(this.profilepicture);
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.filePath = openFileDialog1.FileName;
                this.profilepicture = filePath;
                pbProfilepicture.Image = LoadBitmap(this.filePath);
                if (pbProfilepicture.Image != null)
                {
                    getimageresolution(pbProfilepicture.Image.Width, pbProfilepicture.Image.Height, 98, 98, lbprofileresolution);
                    getThumbailSize(filePath, 4, lbprofilepicturesize);
                    if (pbProfilepicture.Image.Size.Width > pbProfilepicture.ClientSize.Width || pbProfilepicture.Image.Size.Height > pbProfilepicture.ClientSize.Height)
                        pbProfilepicture.SizeMode = PictureBoxSizeMode.Zoom;
                    else
                        pbProfilepicture.SizeMode = PictureBoxSizeMode.CenterImage;
                }
            }
        }

        /// <summary>
        /// Same upload, pick and download flow as the banner Edit, but it reads profilepicture,
        /// uploads it as image.jpg and saves the result under the profiles folder.
        /// </summary>
        private void bteditprofilepicture_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Chilkat.Http http = new Chilkat.Http();
            bool success = http.UnlockComponent(Globals.http_lic);
            if (success != true)
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }

            Chilkat.HttpRequest req = new Chilkat.HttpRequest();
            req.HttpVerb = "POST";
            req.ContentType = "multipart/form-data";
            req.Path = "/gmbserver/uploadimage";

            byte[] fileBytes = null;
            Chilkat.FileAccess fac = new Chilkat.FileAccess();
            fileBytes = fac.ReadEntireFile(this.profilepicture);

            // The file can be added to the request as a file upload:
            req.AddBytesForUpload("media", "image.jpg", fileBytes);

            Chilkat.HttpResponse resp = http.SynchronousRequest(serverdomain, 443, true, req);
            // A failed request returns without a message, unlike the banner Edit.
            if (http.LastMethodSuccess != true)
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (!resp.BodyStr.Contains("public/images/"))
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("Unable to get Image");
                return;
            }

            BrowserForm bf = new BrowserForm();
            bf.title = tbTitle1.Text;
            bf.imgurl = resp.BodyStr;
            bf.imgurl = bf.imgurl.Replace("public/images/", "");
            if (bf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                byte[] bytes = http.QuickGet(serververb + serverdomain + "/storage/images/" + bf.imgurl);
                // Named from Title1 as well, so the banner, profile and thumbnail files share a
                // name and are kept apart only by folder.
                profilepicture = tbTitle1.Text + ".png";
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Alex Obdator\GMBSnap\images\profiles";
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                folder = folder + @"\" + profilepicture;
                profilepicture = folder;
                fac.WriteEntireFile(folder, bytes);
                pbProfilepicture.Image = LoadBitmap(folder);
                if (pbProfilepicture.Image != null)
                {
                    getThumbailSize(folder, 4, lbprofilepicturesize);
                    getimageresolution(pbProfilepicture.Image.Width, pbProfilepicture.Image.Height, 98, 98, lbprofileresolution);
                    if (pbProfilepicture.Image.Size.Width > pbProfilepicture.ClientSize.Width || pbProfilepicture.Image.Size.Height > pbProfilepicture.ClientSize.Height)
                        pbProfilepicture.SizeMode = PictureBoxSizeMode.Zoom;
                    else
                        pbProfilepicture.SizeMode = PictureBoxSizeMode.CenterImage;
                }
            }
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Chooses the video file. tbvideofile is disabled, so apart from SetProject this dialog is
        /// the only way its text is set.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (tbvideofile.Text != "")
            {
                // Preselects the current video so reopening the dialog starts from it.
                openFileDialog2.FileName = tbvideofile.Text;
            }
            openFileDialog2.FilterIndex = 2;
            // Restores the process's current directory after the dialog closes, so relative paths
            // elsewhere are unaffected.
            openFileDialog2.RestoreDirectory = true;

            if (openFileDialog2.ShowDialog() == DialogResult.OK)
            {
                tbvideofile.Text =openFileDialog2.FileName;

            }
        }

        /// <summary>
        /// Cancelling the event keeps the wizard on page one until a project name is entered.
        /// </summary>
        private void wizardPage1_NextButtonClick(object sender, CancelEventArgs e)
        {
            if (tbname.Text == "")
            {
                MessageBox.Show("Please enter project name");
                e.Cancel = true;
            }
        }

        private void tbTitle1_TextChanged(object sender, EventArgs e)
        {

        }

        private void TitleTextChanged()
        {
        }

        private void tbTitle2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the start of the description from page one and the titles. With titles "a in b"
        /// and "a near me in b" the text begins "a in b | a near me in b", followed by the maps
        /// URL, a blank line, the business name, the address and "Phone: ...". The website is added
        /// between blank lines only when present, and three line breaks end the text so the user
        /// can write below it.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            String result = tbTitle1.Text + " | "+tbTitle2.Text+"\r\n";
            result = result + tbMapsurl.Text +"\r\n\r\n";

            result = result + cbbusinessname.Text + "\r\n";
            result = result + tbAddress.Text + "\r\n";
            result = result+ "Phone: "+tbPhone.Text;

            if (tbWeburl.Text != "")
                result = result+ "\r\n\r\n" + tbWeburl.Text + "\r\n\r\n\r\n";
            else
                result = result + "\r\n\r\n\r\n";

            descriptionstart = result;
            tbvideodescription.Text = result;
        }

        /// <summary>
        /// Shows width x height and colours the label red when either side is below its minimum.
        /// For example, 1920x1080 against 2048x1152 is red; 2048x1152 exactly is green.
        /// </summary>
        void getimageresolution(int x, int y,int minx,int miny, Label lb)
        {
            lb.Text = "Pixels: " + x.ToString() + "x" + y.ToString();
            if (x < minx || y < miny)
                lb.ForeColor = Color.Red;
            else
                lb.ForeColor = Color.Green;
        }

        void getThumbailSize(string path, double maxzize,Label lb)
        {
            // Bytes converted to megabytes by dividing by 1024 twice: 3,145,728 bytes gives "Size:
            // 3.00Mb". Only a value strictly above the limit turns red.
            double mb = new FileInfo(path).Length / 1024.0 / 1024.0;
            lb.Text = "Size: " + String.Format("{0:0.00}", mb) + "Mb";
            if (mb > maxzize)
                lb.ForeColor = Color.Red;
            else
                lb.ForeColor = Color.Green;

        }

        /// <summary>
        /// Thumbnail browse, with limits of 2 MB and 640x480 pixels. thumbnailimage is set only
        /// after a successful load.
        /// </summary>
        private void btbrowsethumbnail_Click(object sender, EventArgs e)
        {
            openFileDialog1.FilterIndex = 2;
            if (this.thumbnailimage != null)
            {
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(this.thumbnailimage);
                openFileDialog1.FileName = Path.GetFileName(this.thumbnailimage);
            }

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.filePath = openFileDialog1.FileName;
                pbThumbnail.Image = LoadBitmap(this.filePath);
                if (pbThumbnail.Image != null)
                {
                    getThumbailSize(this.filePath, 2, lbthumbnailsize);
                    getimageresolution(pbThumbnail.Image.Width, pbThumbnail.Image.Height, 640, 480, lbthumbnailesolution);
                    this.thumbnailimage = filePath;
                    if (pbThumbnail.Image.Size.Width > pbThumbnail.ClientSize.Width || pbThumbnail.Image.Size.Height > pbThumbnail.ClientSize.Height)
                        pbThumbnail.SizeMode = PictureBoxSizeMode.Zoom;
                    else
                        pbThumbnail.SizeMode = PictureBoxSizeMode.CenterImage;
                }
            }
        }

        /// <summary>
        /// Same upload, pick and download flow as the banner Edit, but for thumbnailimage, saving
        /// into the thumbnails folder.
        /// </summary>
        private void bteditthumbnail_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Chilkat.Http http = new Chilkat.Http();
            bool success = http.UnlockComponent(Globals.http_lic);
            if (success != true)
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            Chilkat.HttpRequest req = new Chilkat.HttpRequest();
            req.HttpVerb = "POST";
            req.ContentType = "multipart/form-data";
            req.Path = "/gmbserver/uploadimage";

            byte[] fileBytes = null;
            Chilkat.FileAccess fac = new Chilkat.FileAccess();
            fileBytes = fac.ReadEntireFile(this.thumbnailimage);

            // The file can be added to the request as a file upload:
            req.AddBytesForUpload("media", "image.jpg", fileBytes);

            Chilkat.HttpResponse resp = http.SynchronousRequest(serverdomain, 443, true, req);
            if (http.LastMethodSuccess != true)
            {
                Cursor.Current = Cursors.Default;
                return;
            }
            if (!resp.BodyStr.Contains("public/images/"))
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("Unable to get Image");
                return;
            }

            BrowserForm bf = new BrowserForm();
            bf.title = tbTitle1.Text;
            bf.imgurl = resp.BodyStr;
            bf.imgurl = bf.imgurl.Replace("public/images/", "");
            if (bf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                byte[] bytes = http.QuickGet(serververb + serverdomain + "/storage/images/" + bf.imgurl);
                thumbnailimage = tbTitle1.Text + ".png";
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Alex Obdator\GMBSnap\images\thumbnails";
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                folder = folder + @"\" + thumbnailimage;
                thumbnailimage = folder;
                fac.WriteEntireFile(folder, bytes);
                pbThumbnail.Image = LoadBitmap(folder);
                if (pbThumbnail.Image != null)
                {
                    getThumbailSize(folder, 2, lbthumbnailsize);
                    getimageresolution(pbThumbnail.Image.Width, pbThumbnail.Image.Height, 640, 480, lbthumbnailesolution);
                    if (pbThumbnail.Image.Size.Width > pbThumbnail.ClientSize.Width || pbThumbnail.Image.Size.Height > pbThumbnail.ClientSize.Height)
                        pbThumbnail.SizeMode = PictureBoxSizeMode.Zoom;
                    else
                        pbThumbnail.SizeMode = PictureBoxSizeMode.CenterImage;
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// For a new project the account list is filled here. When editing, SetProject has already
        /// filled it, and this check stops the accounts from being added twice.
        /// </summary>
        private void YoutubeForm_Load(object sender, EventArgs e)
        {
            if (project == null)
            {
                accounts = Globals.datamanager.GetAccountList();
                cbaccounts.Items.AddRange(accounts.ToArray());
            }
        }

        /// <summary>
        /// Cancel closes the form without saving anything.
        /// </summary>
        private void wizard1_CancelButtonClick(object sender, CancelEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks run in this order: account, Title1, video file, description. The first failure
        /// shows its message and cancels. When all pass and a channel name is given, the wizard
        /// jumps straight to the thumbnail page, skipping the banner and profile pages, which only
        /// matter for a new channel.
        /// </summary>
        private void wizardPage2_NextButtonClick(object sender, CancelEventArgs e)
        {
            if(cbaccounts.SelectedIndex<0)
            {
                MessageBox.Show("Please select google account you like create channel to and submit video to");
                e.Cancel = true;
            }
            else if(tbTitle1.Text=="")
            {
                MessageBox.Show("Please enter video title1 field");
                e.Cancel = true;
            }
            else if (tbvideofile.Text == "")
            {
                MessageBox.Show("Please select video file you like to upload");
                e.Cancel = true;
            }
            else if (tbvideodescription.Text == "")
            {
                MessageBox.Show("Please enter video description");
                e.Cancel = true;
            }
            else if(tbChannelname.Text!="")
            {
                wizard1.SelectedPage = wizardPage8;
            }
        }

        private void wizardPage3_NextButtonClick(object sender, CancelEventArgs e)
        {
            // Banner checks apply only when no existing channel name is given.
            if (tbChannelname.Text == "")
            {
                if (imgurl == "" || pbChannelHeader.Image == null)
                {
                    MessageBox.Show("Please select channel banner image");
                    e.Cancel = true;
                    return;
                }
                // 6291456 bytes is 6 x 1024 x 1024, the same 6 MB limit that colours lbbannerzize.
                long length = new System.IO.FileInfo(imgurl).Length;
                if (length > 6291456)
                {
                    MessageBox.Show("Please make sure that banner Image size is less 6Mb");
                    e.Cancel = true;
                    return;
                }
                if (pbChannelHeader.Image.Width < 2048 || pbChannelHeader.Image.Height < 1152)
                {
                    MessageBox.Show("Please make sure that banner Image is at least 2048x1152 pixels");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void wizardPage4_NextButtonClick(object sender, CancelEventArgs e)
        {
           // Profile checks likewise apply only when a new channel is to be created.
           if (tbChannelname.Text == "")
            {
                if (profilepicture == "" || pbProfilepicture.Image == null)
                {
                    MessageBox.Show("Please select channel profile picture");
                    e.Cancel = true;
                    return;
                }
                // 4194304 bytes is 4 x 1024 x 1024, matching the 4 MB label limit.
                long length = new System.IO.FileInfo(profilepicture).Length;
                if (length > 4194304)
                {
                    MessageBox.Show("Please make sure that Profile picture size is less 4Mb");
                    e.Cancel = true;
                    return;
                }
                if (pbProfilepicture.Image.Width < 98 || pbProfilepicture.Image.Height < 98)
                {
                    MessageBox.Show("Please make sure that Profile picture is at least 98x98 pixels");
                    e.Cancel = true;
                    return;
                }
            }

        }

        /// <summary>
        /// The thumbnail is required whether or not a channel name was given. After it passes, the
        /// project is built from every page and added or edited, and then the video file is tagged.
        /// </summary>
        private void wizardPage8_FinishButtonClick(object sender, CancelEventArgs e)
        {
            if (thumbnailimage == "" || pbThumbnail.Image == null)
            {
                MessageBox.Show("Please select video Thumbnail Image");
                e.Cancel = true;
                return;
            }
            // 2097152 bytes is 2 x 1024 x 1024, matching the 2 MB label limit.
            long length = new System.IO.FileInfo(thumbnailimage).Length;
            if (length > 2097152)
            {
                MessageBox.Show("Please make sure that Thumbnail Image size is less 2Mb");
                e.Cancel = true;
                return;
            }
            if (pbThumbnail.Image.Width < 640 || pbThumbnail.Image.Height < 480)
            {
                MessageBox.Show("Please make sure that Thumbnail Image is at least 640x480 pixels");
                e.Cancel = true;
                return;
            }

            if (true)
            {
                // Editing reuses the stored project object; a new one starts in Preparation status
                // with the YouTube-with-channel type.
                DataManager.Project p = null;
                if (this.project != null)
                {
                    p = this.project;
                }
                else
                {
                    p = new Project();
                    p.status = ProjectStatus.Preparation;
                    p.type = (long)ProjectType.YoutubeVideoWithChannel;
                }

                p.body = tbvideodescription.Text;
                p.imageurls = imgurl;
                p.locations = tbLocations.Text;
                p.keywords = tbKeyword.Text;
                p.mapsurl = tbMapsurl.Text;
                p.locations = tbLocations.Text;
                p.name = tbname.Text;
                // Both titles are stored in one field joined by "##", for example "a in b##a near
                // me in b". SetProject splits them again on load.
                p.title = tbTitle1.Text+"##"+tbTitle2.Text;
                p.channelname = tbChannelname.Text;
                p.videourls = tbvideofile.Text;
                p.businessname = cbbusinessname.Text;
                p.phone = tbPhone.Text;
                p.address = tbAddress.Text;
                p.weburl = tbWeburl.Text;
                // Page two's check guarantees a selected account here; only its id is stored, as
                // text.
                p.accounts = ((Account)cbaccounts.SelectedItem).account_id.ToString();
                // The profile picture path is stored in the directions field.
                p.directions = profilepicture;
                p.thumbnailimage = thumbnailimage;
                p.tags = tbTags.Text;
                if (this.project == null)
                {
                    try
                    {
                        Globals.datamanager.AddProject(p);
                    }
                    catch (Exception ex)
                    {
                        // An error whose message contains "readonly " is answered with a request
                        // to run as administrator, and the application exits.
                        if (ex.Message.Contains("readonly "))
                        {
                            MessageBox.Show("Please make sure that you run GMB Snap as Administrator");
                            Application.Exit();
                        }
                        else
                        {
                            MessageBox.Show(ex.Message);

                        }
                        // The wizard stays open with what was entered.
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    // The edit path saves explicitly after updating the project.
                    Globals.datamanager.EditProject(p);
                    Globals.datamanager.Save();
                }
                // The form closes before the video tags are written below.
                this.Close();


                // TagLib opens the video and sets title, subtitle, the current year and a comment
                // made of at most the first 200 characters of the description. A 500-character
                // description gives its first 200, a 50-character one gives all of it.
                TagLib.File f = TagLib.File.Create(p.videourls);
                f.Tag.Title = tbTitle1.Text;
                f.Tag.Subtitle = tbTitle2.Text;
                f.Tag.Year = (uint)DateTime.Now.Year;
                f.Tag.Comment = p.body.Substring(0, Math.Min(200, p.body.Length));
                // Writes the changed tags back into the video file in place.
                f.Save();
                
            }
        }

        /// <summary>
        /// Fills every page from a stored project for editing, and must be called before the form
        /// is shown so Load sees that project is set. Images whose stored path is non-empty are
        /// reloaded, with their size and pixel labels.
        /// </summary>
        public void SetProject(Project p)
        {
                this.project = p;
                tbvideodescription.Text = p.body;
                tbLocations.Text = p.locations;
                tbKeyword.Text = p.keywords;
                tbMapsurl.Text = p.mapsurl;
                tbLocations.Text = p.locations;
                tbname.Text = p.name;
                // Splits the combined title. "x##y" gives two parts for Title1 and Title2; a title
                // without "##" gives one part, and Title2 stays unchanged.
                string[] ss=p.title.Split(new string[] { "##" }, StringSplitOptions.RemoveEmptyEntries);
                if(ss.Length>1)
                {
                    tbTitle1.Text = ss[0];
                    tbTitle2.Text = ss[1];
                }
                else
                {
                    tbTitle1.Text = ss[0];
                }
                tbvideofile.Text = p.videourls;
                cbbusinessname.Text = p.businessname;
                tbPhone.Text = p.phone;
                tbAddress.Text = p.address;
                tbWeburl.Text = p.weburl ;
                tbChannelname.Text = p.channelname;
                // The account list is loaded here rather than in Load. The loop selects the entry
                // whose id text equals the stored one; with no match nothing is selected, and page
                // two will ask for an account.
                accounts = Globals.datamanager.GetAccountList();
                cbaccounts.Items.AddRange(accounts.ToArray());
                foreach(var item in cbaccounts.Items)
                {
                if(((Account)item).account_id.ToString()==p.accounts.ToString())
                    {
                        cbaccounts.SelectedItem = item;
                    }
                }
                this.profilepicture = p.directions;
                this.thumbnailimage = p.thumbnailimage;
            tbTags.Text = p.tags;

            
            this.imgurl = p.imageurls;

            
                // Each image is reloaded only when a path was stored. LoadBitmap reports a file
                // that has since gone missing and returns null, which leaves that image's labels
                // unset.
                if(this.imgurl!=null && this.imgurl!="")
                {
                    pbChannelHeader.Image = LoadBitmap(this.imgurl);
                    if (pbChannelHeader.Image != null)
                    {
                        getimageresolution(pbChannelHeader.Image.Width, pbChannelHeader.Image.Height, 2048, 1152, lbbannerresolution);
                        if (pbChannelHeader.Image.Size.Width > pbChannelHeader.ClientSize.Width || pbChannelHeader.Image.Size.Height > pbChannelHeader.ClientSize.Height)
                            pbChannelHeader.SizeMode = PictureBoxSizeMode.Zoom;
                        else
                            pbChannelHeader.SizeMode = PictureBoxSizeMode.CenterImage;
                        getThumbailSize(this.imgurl, 6, lbbannerzize);
                    }

                }
                if (this.profilepicture != null && this.profilepicture!="")
                {
                    pbProfilepicture.Image = LoadBitmap(this.profilepicture);
                    if (pbProfilepicture.Image != null)
                    {
                        getimageresolution(pbProfilepicture.Image.Width, pbProfilepicture.Image.Height, 98, 98, lbprofileresolution);
                        getThumbailSize(this.profilepicture, 4, lbprofilepicturesize);
                        if (pbProfilepicture.Image.Size.Width > pbProfilepicture.ClientSize.Width || pbProfilepicture.Image.Size.Height > pbProfilepicture.ClientSize.Height)
                            pbProfilepicture.SizeMode = PictureBoxSizeMode.Zoom;
                        else
                            pbProfilepicture.SizeMode = PictureBoxSizeMode.CenterImage;
                    }
                }
                if (this.thumbnailimage != null && this.thumbnailimage != "")
                {
                    pbThumbnail.Image = LoadBitmap(this.thumbnailimage);
                    if (pbThumbnail.Image != null)
                    {
                        if (pbThumbnail.Image.Size.Width > pbThumbnail.ClientSize.Width || pbThumbnail.Image.Size.Height > pbThumbnail.ClientSize.Height)
                            pbThumbnail.SizeMode = PictureBoxSizeMode.Zoom;
                        else
                            pbThumbnail.SizeMode = PictureBoxSizeMode.CenterImage;
                        getThumbailSize(this.thumbnailimage, 2, lbthumbnailsize);
                        getimageresolution(pbThumbnail.Image.Width, pbThumbnail.Image.Height, 640, 480, lbthumbnailesolution);
                    }
                }
            }
        
    }
}
