// Stand-in for Chilkat's Http (see Http.cs): a prepared HttpRequest sent to a host, and a GET
// whose body is wanted as bytes.
namespace Chilkat
{
    public partial class Http
    {
        public HttpResponse SynchronousRequest(string domain, int port, bool ssl, HttpRequest request)
        {
            string contentType;
            byte[] body = request.Body(out contentType);
            string url = (ssl ? "https://" : "http://") + domain + ":" + port + request.Path;
            return Send(request.HttpVerb, url, contentType, body);
        }

        public byte[] QuickGet(string url)
        {
            HttpResponse resp = Get(url);
            return resp == null ? null : resp.BodyBytes;
        }
    }
}
