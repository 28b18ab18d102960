// Stand-in for Medium's API: GET /v1/me answers the user whose Bearer token is in
// data/medium-tokens.json, and 401 for any other token.
using System.IO;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace Services
{
    static class Medium
    {
        public static void Serve(HttpListenerRequest request, HttpListenerResponse response, string data)
        {
            // Only /v1/me is served; the real API's other endpoints, such as a user's publications
            // and posts, get 404 here.
            if (request.Url.AbsolutePath != "/v1/me")
            {
                Server.Json(response, 404, Error("Not found.", 6001));
                return;
            }
            string authorization = request.Headers["Authorization"] ?? "";
            string token = authorization.StartsWith("Bearer ") ? authorization.Substring(7).Trim() : "";
            JToken user = JArray.Parse(File.ReadAllText(Path.Combine(data, "medium-tokens.json")))
                .FirstOrDefault(u => token != "" && (string)u["token"] == token);
            if (user == null)
            {
                Server.Json(response, 401, Error("Token was invalid.", 6003));
                return;
            }
            Server.Json(response, 200, new JObject
            {
                ["data"] = new JObject
                {
                    ["id"] = user["id"],
                    ["username"] = user["username"],
                    ["name"] = user["name"],
                    ["url"] = "https://medium.com/@" + user["username"],
                    ["imageUrl"] = ""
                }
            });
        }

        static JObject Error(string message, int code)
        {
            return new JObject { ["errors"] = new JArray(new JObject { ["message"] = message, ["code"] = code }) };
        }
    }
}
