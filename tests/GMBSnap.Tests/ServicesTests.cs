using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Services;
using Xunit;

namespace GMBSnap.Tests
{
    /// <summary>The program's callers against the local services stand-in, started on a free port.</summary>
    [Collection("machine")]
    public class ServicesTests : IDisposable
    {
        readonly Server server;

        public ServicesTests()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new Server(port, Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), "data"));
            server.Start();
            Environment.SetEnvironmentVariable(Server.Variable, "http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(Server.Variable, null);
            server.Dispose();
        }

        [Fact]
        public void BusinessSearchAndDetailsComeFromThePlacesFile()
        {
            var found = GMBSearch.Search("bakery in Springfield");
            Assert.Equal(new[] { "Maple Street Bakery, 112 Maple Street, Springfield, IL 62701, USA", "Corner Crust Bakery, 9 Lincoln Avenue, Springfield, IL 62702, USA" },
                found.Select(b => b.ToString()));
            Assert.Empty(GMBSearch.Search("bakery in Shelbyville"));

            GMBBusiness gmb = GMBSearch.getDetails(found[1].place_id);
            Assert.Equal(new[] { "+1 217-555-0178", "https://cornercrust.example/", "Springfield", "62702", "United States", "Illinois", "Sangamon County", "86GH4Q8G+9R" },
                new[] { gmb.phone, gmb.websiteurl, gmb.city, gmb.zip, gmb.country, gmb.administrative_area_level_1, gmb.administrative_area_level_2, gmb.global_code });
            // A town without a locality gives its postal town as the city.
            Assert.Equal("Bristol", GMBSearch.getDetails(GMBSearch.Search("harbour bakery").Single().place_id).city);
        }

        [Fact]
        public void TheLicenceServerRefusesTheStartCheckAndRegister()
        {
            const string refused = "Your Account is not found in customers database!";
            NewMachine.Start();
            Globals.email = "owner@example.com";
            try
            {
                using (var form = new MainForm())
                {
                    var seen = Dialogs.Answer(() => form.Show());
                    var buttons = ((ToolStrip)form.Controls["toolStrip1"]).Items;
                    seen.AddRange(Dialogs.Answer(() => buttons["btnRegister"].PerformClick(),
                        dialog => { if (dialog is RegisterForm) dialog.Controls["textBoxEmail"].Text = "new@example.com"; return true; }));

                    Assert.Equal(new[] { refused, "Register", refused }, seen);
                    Assert.False(Globals.hasbasic || Globals.haspro || Globals.hassites || Globals.hasgrid || Globals.hasyoutube || Globals.hasmedium);
                    Assert.False(buttons["btnAccounts"].Enabled);
                }
            }
            finally
            {
                Globals.email = "";
            }
        }
    }
}
