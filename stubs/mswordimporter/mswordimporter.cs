// Stand-in for mswordimporter (a Word document importer not served here). ImportDocx reads the text
// of a .docx for real (its word/document.xml, one line a paragraph). No served package reads the
// older .doc format under Mono, so ImportDoc says that it can't be read here and gives no text.
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace mswordimporter
{
    public class mswordimporter
    {
        private const string W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        public string ImportDocx(string path)
        {
            var document = new XmlDocument();
            using (ZipArchive zip = ZipFile.OpenRead(path))
            using (Stream stream = zip.GetEntry("word/document.xml").Open())
                document.Load(stream);
            var text = new StringBuilder();
            foreach (XmlNode paragraph in document.GetElementsByTagName("p", W))
            {
                foreach (XmlNode node in ((XmlElement)paragraph).GetElementsByTagName("*"))
                {
                    if (node.NamespaceURI != W) continue;
                    if (node.LocalName == "t") text.Append(node.InnerText);
                    else if (node.LocalName == "tab") text.Append('\t');
                    else if (node.LocalName == "br" || node.LocalName == "cr") text.Append("\r\n");
                }
                text.Append("\r\n");
            }
            return text.ToString().TrimEnd('\r', '\n');
        }

        public string ImportDoc(string path)
        {
            MessageBox.Show("Word 97-2003 documents (.doc) can't be read here. Save it as .docx or .txt and open that.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return "";
        }
    }
}
