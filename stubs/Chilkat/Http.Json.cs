// Stand-in for Chilkat's Http (see Http.cs): a POST with a JSON body.
using System.Text;

namespace Chilkat
{
    public partial class Http
    {
        /// <summary>POSTs the JSON text as UTF-8; null when no answer came.</summary>
        public HttpResponse PostJson2(string url, string contentType, string jsonText)
        {
            return Send("POST", url, contentType, Encoding.UTF8.GetBytes(jsonText));
        }
    }
}
