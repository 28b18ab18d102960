using System;
using DevComponents.DotNetBar;

namespace GMBSnap
{
    /// <summary>
    /// Shows the content server's online image editor for an uploaded image. The caller sets
    /// title and imgurl (the image's name on the server) before ShowDialog; a result of OK means
    /// the user has saved the edited image there, and the caller downloads it.
    /// </summary>
    public partial class BrowserForm : Office2007Form
    {
        public string title;
        public string imgurl;

        readonly string editorurl = "https://magiccontent.aldeto.example/gmbserver/editor";

        public BrowserForm()
        {
            InitializeComponent();
        }

        private void BrowserForm_Load(object sender, EventArgs e)
        {
            this.Text = "Edit Image - " + title;
            geckoWebBrowser1.Navigate(editorurl + "?image=" + Uri.EscapeDataString(imgurl) + "&title=" + Uri.EscapeDataString(title ?? ""));
        }
    }
}
