using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GMBSnap
{
    /// <summary>
    /// Medium's API (https://api.medium.com/v1) on behalf of the owner of one integration token.
    /// </summary>
    class MediumPoster
    {
        private readonly string accesstoken;

        /// <summary>
        /// What the service answered when the last call failed.
        /// </summary>
        public string errorResponse = "";

        public MediumPoster(string accesstoken)
        {
            this.accesstoken = accesstoken;
        }

        /// <summary>
        /// The Medium user id of the token's owner (GET /v1/me), or null when the service refuses
        /// the token or gives no answer.
        /// </summary>
        public string getUserID()
        {
            Chilkat.Http http = new MyHTTP().http;
            http.SetRequestHeader("Authorization", "Bearer " + accesstoken);
            string json = http.QuickGetStr("https://api.medium.com/v1/me");
            if (json == null)
            {
                errorResponse = "No answer from Medium";
                return null;
            }
            try
            {
                string id = (string)JObject.Parse(json).SelectToken("data.id");
                if (!string.IsNullOrEmpty(id))
                    return id;
            }
            catch (JsonException)
            {
            }
            errorResponse = json;
            return null;
        }
    }
}
