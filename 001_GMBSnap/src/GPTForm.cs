using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GMBSnap
{
    /// <summary>
    /// Asks the article generator (OpenAI's chat completions, with Globals.apikey) for an article
    /// on the user's topic. On an answer, Title and Body hold it and the dialog closes with OK;
    /// otherwise the error is shown and the dialog stays open.
    /// </summary>
    public partial class GPTForm : Office2007Form
    {
        public string Title = "";
        public string Body = "";

        public GPTForm()
        {
            InitializeComponent();
        }

        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            if (textBoxTopic.Text.Trim() == "")
            {
                MessageBox.Show("Please enter article topic");
                return;
            }
            Chilkat.Http http = new Chilkat.Http();
            http.UnlockComponent(Globals.http_lic);
            http.ReadTimeout = 120;
            http.SetRequestHeader("Authorization", "Bearer " + Globals.apikey);
            string json = JsonConvert.SerializeObject(new
            {
                model = "gpt-4o-mini",
                messages = new[]
                {
                    new { role = "user", content = "Write an article about " + textBoxTopic.Text.Trim() + ". Put its title alone on the first line and the body after it." }
                }
            });
            Cursor = Cursors.WaitCursor;
            Chilkat.HttpResponse resp = http.PostJson2("https://api.openai.com/v1/chat/completions", "application/json", json);
            Cursor = Cursors.Default;
            string error = "Unable To Generate Article";
            if (resp != null)
            {
                try
                {
                    JObject answer = JObject.Parse(resp.BodyStr);
                    string content = (string)answer.SelectToken("choices[0].message.content");
                    if (content != null)
                    {
                        // The first line is the title, the rest the body, with Windows line breaks for the text boxes.
                        string[] parts = content.Trim().Replace("\r\n", "\n").Split(new char[] { '\n' }, 2);
                        Title = parts[0].Trim('#', '*', '"', ' ');
                        Body = parts.Length > 1 ? parts[1].Trim().Replace("\n", "\r\n") : "";
                        DialogResult = DialogResult.OK;
                        return;
                    }
                    error = (string)answer.SelectToken("error.message") ?? error;
                }
                catch (JsonException)
                {
                }
            }
            MessageBox.Show(error);
        }
    }
}
