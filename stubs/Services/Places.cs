// Stand-in for Google's Places API (textsearch and details, the JSON GMBSearch reads), over
// data/places.json: each place as a details "result".
using System;
using System.IO;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace Services
{
    static class Places
    {
        static readonly string[] SearchFields = { "name", "formatted_address", "place_id", "types", "plus_code" };
        static readonly string[] Fillers = { "in", "near", "at", "the", "a", "an", "of", "and" };

        /// <summary>
        /// The real API answers REQUEST_DENIED without a valid key; this stub ignores the key.
        /// </summary>
        public static void Serve(HttpListenerRequest request, HttpListenerResponse response, string data)
        {
            JArray places = JArray.Parse(File.ReadAllText(Path.Combine(data, "places.json")));
            switch (request.Url.AbsolutePath)
            {
                case "/maps/api/place/textsearch/json":
                    Server.Json(response, 200, Search(places, request.QueryString["query"]));
                    break;
                case "/maps/api/place/details/json":
                    string id = request.QueryString["placeid"] ?? request.QueryString["place_id"];
                    JToken place = places.FirstOrDefault(p => (string)p["place_id"] == id);
                    if (string.IsNullOrEmpty(id))
                        Server.Json(response, 200, new JObject { ["status"] = "INVALID_REQUEST" });
                    else if (place == null)
                        Server.Json(response, 200, new JObject { ["status"] = "NOT_FOUND" });
                    else
                        Server.Json(response, 200, new JObject { ["result"] = place, ["status"] = "OK" });
                    break;
                default:
                    Server.Text(response, 404, "Not Found");
                    break;
            }
        }

        /// <summary>The places whose name, address or types hold every word of the query.</summary>
        static JObject Search(JArray places, string query)
        {
            string[] words = (query ?? "").ToLowerInvariant()
                .Split(new[] { ' ', ',', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Where(w => !Fillers.Contains(w)).ToArray();
            if (words.Length == 0)
                return new JObject { ["results"] = new JArray(), ["status"] = "INVALID_REQUEST" };
            // Unlike Google's relevance ranking, a place matches only when every remaining word is
            // a substring of its name, address or types, in file order.
            JArray results = new JArray(places
                .Where(p => words.All(w => (p["name"] + " " + p["formatted_address"] + " " + string.Join(" ", p["types"] ?? new JArray()))
                    .ToLowerInvariant().Replace('_', ' ').Contains(w)))
                .Select(p => new JObject(SearchFields.Where(f => p[f] != null).Select(f => new JProperty(f, p[f])))));
            return new JObject { ["results"] = results, ["status"] = results.Count > 0 ? "OK" : "ZERO_RESULTS" };
        }
    }
}
