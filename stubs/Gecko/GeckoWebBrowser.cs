// Stand-in for GeckoFx's GeckoWebBrowser (a browser control built on Firefox's engine, which can't
// be had here). A page renderer can't be rebuilt, so the control shows the address it was sent to,
// selectable so it can be opened in a browser.
using System;
using System.Windows.Forms;

namespace Gecko
{
    public class GeckoWebBrowser : UserControl
    {
        private readonly TextBox address = new TextBox { Dock = DockStyle.Top, ReadOnly = true, Name = "address" };

        public GeckoWebBrowser()
        {
            Controls.Add(address);
        }

        public Uri Url { get; private set; }

        public void Navigate(string url)
        {
            Url = new Uri(url);
            address.Text = Url.AbsoluteUri;
        }
    }
}
