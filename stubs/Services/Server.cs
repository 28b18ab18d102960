// Stand-in for the web services the program calls (Google Places, the content server, Medium's
// API, the article generator and the licence server): one HttpListener on 127.0.0.1. The Chilkat
// stand-in sends every request here when GMBSNAP_SERVICES is set, carrying the host the program
// named in X-Original-Host; that host picks the service. Each service works on its own files in
// the data folder.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Services
{
    public class Server : IDisposable
    {
        /// <summary>The environment variable that points the Chilkat stand-in at this server.</summary>
        public const string Variable = "GMBSNAP_SERVICES";

        readonly HttpListener listener = new HttpListener();
        readonly string data;

        public Server(int port, string dataFolder)
        {
            data = dataFolder;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(Loop) { IsBackground = true };
            thread.Start();
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Serve(context.Request, context.Response);
                }
                catch (Exception e)
                {
                    Text(context.Response, 500, e.Message);
                }
                context.Response.Close();
            }
        }

        void Serve(HttpListenerRequest request, HttpListenerResponse response)
        {
            string host = request.Headers["X-Original-Host"] ?? request.Url.Host;
            switch (host)
            {
                case "maps.googleapis.com":
                    Places.Serve(request, response, data);
                    break;
                case "magiccontent.aldeto.example":
                    Content.Serve(request, response, data);
                    break;
                case "api.medium.com":
                    Medium.Serve(request, response, data);
                    break;
                case "api.openai.com":
                    Generator.Serve(request, response);
                    break;
                case "license.example":
                    if (request.Url.AbsolutePath == "/getlicense_gmb")
                        Text(response, 200, "notfound");
                    else
                        Text(response, 404, "Not Found");
                    break;
                default:
                    Text(response, 404, "No service stands in for " + host);
                    break;
            }
        }

        internal static byte[] Body(HttpListenerRequest request)
        {
            using (MemoryStream body = new MemoryStream())
            {
                request.InputStream.CopyTo(body);
                return body.ToArray();
            }
        }

        internal static void Bytes(HttpListenerResponse response, int status, string type, byte[] bytes)
        {
            response.StatusCode = status;
            response.ContentType = type;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        internal static void Text(HttpListenerResponse response, int status, string text, string type = "text/plain; charset=utf-8")
        {
            Bytes(response, status, type, Encoding.UTF8.GetBytes(text));
        }

        internal static void Json(HttpListenerResponse response, int status, JToken json)
        {
            Text(response, status, json.ToString(), "application/json; charset=utf-8");
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
