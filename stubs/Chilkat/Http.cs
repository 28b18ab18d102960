// Stand-in for Chilkat's Http (a commercial library that can't be had here): real HTTP work
// done with the framework's HttpWebRequest. It has no licence of its own, so UnlockComponent
// succeeds. A request that fails gives null and LastMethodSuccess == false.
using System;
using System.IO;
using System.Net;

namespace Chilkat
{
    public partial class Http
    {
        private CookieContainer cookies = new CookieContainer();
        private WebHeaderCollection headers = new WebHeaderCollection();

        public bool FollowRedirects { get; set; } = true;
        public bool MimicFireFox { get; set; }
        public string CookieDir { get; set; }
        public bool SendCookies { get; set; }
        public bool SaveCookies { get; set; }
        /// <summary>Seconds.</summary>
        public int ReadTimeout { get; set; } = 60;
        /// <summary>Seconds.</summary>
        public int ConnectTimeout { get; set; } = 60;
        public bool LastMethodSuccess { get; private set; }

        public bool UnlockComponent(string unlockCode)
        {
            return true;
        }

        public string QuickGetStr(string url)
        {
            HttpResponse resp = Get(url);
            return resp == null ? null : resp.BodyStr;
        }

        /// <summary>Adds a header to every later request.</summary>
        public void SetRequestHeader(string name, string value)
        {
            headers.Set(name, value);
        }

        public Task QuickGetObjAsync(string url)
        {
            return new Task(() => Get(url));
        }

        internal HttpResponse Get(string url)
        {
            return Send("GET", url, null, null);
        }

        /// <summary>
        /// Every request goes through here. Null when no answer came; an error status still gives
        /// its response, since callers read the body.
        /// </summary>
        internal HttpResponse Send(string verb, string url, string contentType, byte[] body)
        {
            LastMethodSuccess = false;
            try
            {
                // With GMBSNAP_SERVICES set (e.g. http://127.0.0.1:8765), the request goes to the local
                // services stand-in (stubs/Services), which tells the services apart by X-Original-Host.
                string services = Environment.GetEnvironmentVariable("GMBSNAP_SERVICES");
                Uri target = new Uri(url);
                bool local = !string.IsNullOrEmpty(services);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(local ? new Uri(services.TrimEnd('/') + target.PathAndQuery) : target);
                request.Method = verb;
                request.Headers.Add(headers);
                if (local)
                    request.Headers["X-Original-Host"] = target.Host;
                request.AllowAutoRedirect = FollowRedirects;
                request.Timeout = ConnectTimeout * 1000;
                request.ReadWriteTimeout = ReadTimeout * 1000;
                if (MimicFireFox)
                    request.UserAgent = "Mozilla/5.0 (Windows NT 10.0; Win64; x64; rv:68.0) Gecko/20100101 Firefox/68.0";
                if (SendCookies || SaveCookies)
                    request.CookieContainer = cookies;
                if (body != null)
                {
                    request.ContentType = contentType;
                    using (Stream stream = request.GetRequestStream())
                        stream.Write(body, 0, body.Length);
                }
                HttpResponse result = Read(request);
                LastMethodSuccess = result != null;
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static HttpResponse Read(HttpWebRequest request)
        {
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response is HttpWebResponse)
            {
                // An error status still has a body the caller may read.
                response = (HttpWebResponse)e.Response;
            }
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (MemoryStream body = new MemoryStream())
            {
                stream.CopyTo(body);
                return new HttpResponse
                {
                    StatusCode = (int)response.StatusCode,
                    BodyBytes = body.ToArray()
                };
            }
        }
    }
}
