// Stand-in for the content server: image upload (multipart field "media", answered with
// "public/images/<name>"), the image files under /storage/images/, the image editor page (it
// shows the image; saving there resizes it and writes a caption on it, in place), and the posts
// of data/posts.json by email.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Services
{
    static class Content
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        public static void Serve(HttpListenerRequest request, HttpListenerResponse response, string data)
        {
            string images = Path.Combine(data, "images");
            string path = request.Url.AbsolutePath;
            if (path == "/gmbserver" && request.QueryString["operation"] == "getposts")
            {
                string email = request.QueryString["email"];
                JArray posts = new JArray(JArray.Parse(File.ReadAllText(Path.Combine(data, "posts.json")))
                    .Where(p => string.Equals((string)p["email"], email, StringComparison.OrdinalIgnoreCase))
                    .Select(p => new JObject { ["url"] = p["url"] }));
                Server.Json(response, 200, new JObject { ["posts"] = posts });
            }
            else if (path == "/gmbserver/uploadimage" && request.HttpMethod == "POST")
            {
                byte[] media = Part(Server.Body(request), request.ContentType, "media");
                if (media == null)
                {
                    Server.Text(response, 422, "The media field is required.");
                    return;
                }
                string name = Guid.NewGuid().ToString("N") + ".png";
                Directory.CreateDirectory(images);
                File.WriteAllBytes(Path.Combine(images, name), media);
                Server.Text(response, 200, "public/images/" + name);
            }
            else if (path.StartsWith("/storage/images/"))
            {
                string file = Path.Combine(images, Path.GetFileName(path));
                if (File.Exists(file))
                    Server.Bytes(response, 200, "image/png", File.ReadAllBytes(file));
                else
                    Server.Text(response, 404, "Not Found");
            }
            else if (path == "/gmbserver/editor")
                Editor(request, response, images);
            else
                Server.Text(response, 404, "Not Found");
        }

        /// <summary>
        /// GET ?image=&lt;name&gt;&amp;title=… shows the image with a form; its POST (image, text, width,
        /// height) redraws the image at that size with the text written along its foot.
        /// </summary>
        static void Editor(HttpListenerRequest request, HttpListenerResponse response, string images)
        {
            var form = request.HttpMethod == "POST"
                ? HttpUtility.ParseQueryString(Encoding.UTF8.GetString(Server.Body(request)))
                : request.QueryString;
            string name = Path.GetFileName(form["image"] ?? "");
            string file = Path.Combine(images, name);
            if (name == "" || !File.Exists(file))
            {
                Server.Text(response, 404, "Not Found");
                return;
            }
            Size size;
            using (Image source = Image.FromStream(new MemoryStream(File.ReadAllBytes(file))))
            {
                size = source.Size;
                if (request.HttpMethod == "POST")
                {
                    size = new Size(int.Parse(form["width"]), int.Parse(form["height"]));
                    using (Bitmap edited = new Bitmap(size.Width, size.Height))
                    {
                        using (Graphics g = Graphics.FromImage(edited))
                        using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(8, size.Height / 12)))
                        {
                            g.DrawImage(source, 0, 0, size.Width, size.Height);
                            g.DrawString(form["text"] ?? "", font, Brushes.White, new RectangleF(0, size.Height - font.Height * 1.5f, size.Width, font.Height * 1.5f),
                                new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                        }
                        edited.Save(file, ImageFormat.Png);
                    }
                }
            }
            string text = HttpUtility.HtmlAttributeEncode(form["text"] ?? form["title"] ?? "");
            Server.Text(response, 200, "<!DOCTYPE html><html><head><title>Image editor</title></head><body>"
                + (request.HttpMethod == "POST" ? "<p>Saved.</p>" : "")
                + "<img src=\"/storage/images/" + name + "?" + DateTime.Now.Ticks + "\">"
                + "<form method=\"post\" action=\"/gmbserver/editor\"><input type=\"hidden\" name=\"image\" value=\"" + name + "\">"
                + "Caption <input name=\"text\" value=\"" + text + "\"> Width <input name=\"width\" value=\"" + size.Width + "\">"
                + " Height <input name=\"height\" value=\"" + size.Height + "\"> <input type=\"submit\" value=\"Save\"></form></body></html>",
                "text/html; charset=utf-8");
        }

        /// <summary>The bytes of one field of a multipart/form-data body; null when it is absent.</summary>
        static byte[] Part(byte[] body, string contentType, string field)
        {
            string boundary = (contentType ?? "").Split(';').Select(p => p.Trim())
                .Where(p => p.StartsWith("boundary=")).Select(p => p.Substring(9).Trim('"')).FirstOrDefault();
            if (boundary == null)
                return null;
            string text = Latin1.GetString(body);
            foreach (string part in text.Split(new[] { "--" + boundary }, StringSplitOptions.None))
            {
                int end = part.IndexOf("\r\n\r\n");
                if (end < 0 || !part.Substring(0, end).Contains("name=\"" + field + "\""))
                    continue;
                string content = part.Substring(end + 4);
                return Latin1.GetBytes(content.EndsWith("\r\n") ? content.Substring(0, content.Length - 2) : content);
            }
            return null;
        }
    }
}
