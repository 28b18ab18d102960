// Stand-in for Chilkat's HttpRequest (see Http.cs): a request to send with Http.SynchronousRequest,
// holding its verb, path and content type and, for multipart/form-data, the files to upload.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Chilkat
{
    public class HttpRequest
    {
        private readonly List<Tuple<string, string, byte[]>> uploads = new List<Tuple<string, string, byte[]>>();

        public string HttpVerb { get; set; } = "GET";
        public string ContentType { get; set; }
        public string Path { get; set; } = "/";

        public void AddBytesForUpload(string name, string remoteFileName, byte[] byteData)
        {
            uploads.Add(Tuple.Create(name, remoteFileName, byteData ?? new byte[0]));
        }

        /// <summary>The body to send and its content type; a multipart body gets its boundary here.</summary>
        internal byte[] Body(out string contentType)
        {
            contentType = ContentType;
            if (uploads.Count == 0)
                return null;
            string boundary = "------------------------" + Guid.NewGuid().ToString("N");
            contentType = ContentType + "; boundary=" + boundary;
            using (MemoryStream body = new MemoryStream())
            {
                foreach (var upload in uploads)
                {
                    Write(body, "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + upload.Item1 + "\"; filename=\"" + upload.Item2
                        + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
                    body.Write(upload.Item3, 0, upload.Item3.Length);
                    Write(body, "\r\n");
                }
                Write(body, "--" + boundary + "--\r\n");
                return body.ToArray();
            }
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
