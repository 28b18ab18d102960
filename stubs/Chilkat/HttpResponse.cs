// Stand-in for Chilkat's HttpResponse (see Http.cs): a status and the body received.
using System.Text;

namespace Chilkat
{
    public class HttpResponse
    {
        public int StatusCode { get; internal set; }
        internal byte[] BodyBytes { get; set; }

        public string BodyStr
        {
            get { return BodyBytes == null ? null : Encoding.UTF8.GetString(BodyBytes); }
        }

        /// <summary>Takes the response of a finished QuickGetObjAsync task; false when it failed.</summary>
        public bool LoadTaskResult(Task task)
        {
            HttpResponse result = task.Result as HttpResponse;
            if (result == null)
                return false;
            StatusCode = result.StatusCode;
            BodyBytes = result.BodyBytes;
            return true;
        }
    }
}
