/*
 * Queries the Google Places web service for businesses. Search runs a text search and returns
 * name, address and place id for each hit, while getDetails fetches one place by id and fills a
 * GMBBusiness with contact, address and plus-code fields. Both methods share one Chilkat Http
 * object, created and unlocked on first use with the license string from Globals. Each picks a key
 * at random from apikeys and blocks while its request task runs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Chilkat;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace GMBSnap
{
    public class GMBSearch
    {
        /// <summary>
        /// Created by whichever method runs first and reused by every later request.
        /// </summary>
        static Chilkat.Http http;
        /// <summary>
        /// One key is picked at random for each request, so extra entries spread requests across
        /// keys; with one entry rnd.Next(1) always gives 0.
        /// </summary>
        public static string[] apikeys = new string[]
        {
            ""
        };

        /// <summary>
        /// Copies each field present in the JSON result into a new GMBBusiness; any field absent
        /// from the response stays null.
        /// </summary>
        public static GMBBusiness getDetails(string placeid)
        {

            GMBBusiness gmb = new GMBBusiness();


            if (http == null)
            {
                http = new Chilkat.Http();
                http.UnlockComponent(Globals.http_lic);
            }

            Random rnd = new Random();

            int r = rnd.Next(apikeys.Length);

            string apikey = apikeys[r];

            // The place id is escaped for the query string and a null id becomes empty; the key is
            // appended as it is.
            string SEARCH_URL = "https://maps.googleapis.com/maps/api/place/details/json?placeid=" + Uri.EscapeDataString(placeid ?? "") + "&key=" + apikey;


            // QuickGetObjAsync only builds the task; Run starts it in the background, and the loop
            // polls every 100 ms until it ends.
            Chilkat.Task task = http.QuickGetObjAsync(SEARCH_URL);
            bool success = task.Run();
            while (task.Finished != true) task.SleepMs(100);

            HttpResponse res = new HttpResponse();
            success = res.LoadTaskResult(task);
            // No answer, or an error status without a result (not found, request denied), gives
            // the empty business.
            if (!success) return gmb;

            JObject o = (JObject)JsonConvert.DeserializeObject(res.BodyStr);
            JToken result = o["result"];
            if (result == null) return gmb;

            if (result["name"] != null)
                gmb.name = result["name"].ToString();

            if (result["formatted_address"] != null)
                gmb.address = result["formatted_address"].ToString();

            if (result["international_phone_number"] != null)
                gmb.phone = result["international_phone_number"].ToString();

            if (result["place_id"] != null)
                gmb.place_id = result["place_id"].ToString();

            if (result["url"] != null)
                gmb.url = result["url"].ToString();

            if (result["website"] != null)
                gmb.websiteurl = result["website"].ToString();

            if (result["vicinity"] != null)
                gmb.shortaddress = result["vicinity"].ToString();


            // plus_code may be absent, so both it and the nested key are checked before reading.
            if (result["plus_code"] != null && result["plus_code"]["global_code"] != null)
            {
                gmb.global_code = result["plus_code"]["global_code"].ToString();
            }

            if (result["plus_code"] != null && result["plus_code"]["compound_code"] != null)
            {
                gmb.compound_code = result["plus_code"]["compound_code"].ToString();
            }

            // Each part carries one or more types, and its long_name goes to every field matching
            // one of them. A later part of the same type overwrites an earlier one, and a missing
            // array is treated as empty.
            JToken address_components = result["address_components"];

            foreach (var item in address_components ?? new JArray())
            {
                foreach (var type in item["types"])
                {
                    if (type.ToString() == "postal_code")
                    {
                        gmb.zip = item["long_name"].ToString();
                    }

                    if (type.ToString() == "country")
                    {
                        gmb.country = item["long_name"].ToString();
                    }

                    if (type.ToString() == "locality")
                    {
                        gmb.city = item["long_name"].ToString();
                    }
                    // postal_town fills city only while no locality has been seen, but a later
                    // locality still overwrites it; parts [postal_town London, locality Camden]
                    // end with city Camden.
                    if (gmb.city == null)
                    {
                        if (type.ToString() == "postal_town")
                        {
                            gmb.city = item["long_name"].ToString();
                        }
                    }

                    if (type.ToString() == "administrative_area_level_1")
                    {
                        gmb.administrative_area_level_1 = item["long_name"].ToString();
                    }

                    if (type.ToString() == "administrative_area_level_2")
                    {
                        gmb.administrative_area_level_2 = item["long_name"].ToString();
                    }
                }
            }

            return gmb;
        }



        /// <summary>
        /// Returns one GMBBusiness per hit with only name, address and place_id set, or an empty
        /// list when the request fails. No further result pages are requested.
        /// </summary>
        public static List<GMBBusiness> Search(string query)
        {
            
            if (http == null)
            {
                http = new Chilkat.Http();
                http.UnlockComponent(Globals.http_lic);
            }

            List<GMBBusiness> businesses = new List<GMBBusiness>();

            Random rnd = new Random();

            int r = rnd.Next(apikeys.Length);

            string apikey = apikeys[r];

            string SEARCH_URL = "https://maps.googleapis.com/maps/api/place/textsearch/json?query=" + Uri.EscapeDataString(query ?? "") + "&key=" + apikey;


            Chilkat.Task task = http.QuickGetObjAsync(SEARCH_URL);
            bool success = task.Run();
            while (task.Finished != true) task.SleepMs(100);

            HttpResponse res = new HttpResponse();
            success = res.LoadTaskResult(task);
            // No answer gives no businesses.
            if (!success) return businesses;

            JObject o = (JObject)JsonConvert.DeserializeObject(res.BodyStr);
            JToken results = o["results"];

            foreach (var item in results)
            {
                GMBBusiness gmb = new GMBBusiness();
                gmb.name = item["name"].ToString();
                gmb.address = item["formatted_address"].ToString();
                gmb.place_id = item["place_id"].ToString();
				businesses.Add(gmb);
            }

            return businesses;
        }

    }


    public class GMBBusiness
    {
        public string name;
        public string address;
        public string phone;
        public string place_id;
        public string url;
        public string websiteurl;

        public string city;
        public string zip;
        public string country;
        public string shortaddress;
        public string compound_code;
        public string global_code;

        public string administrative_area_level_1;
        public string administrative_area_level_2;

        /// <summary>
        /// Null fields concatenate as empty text, so a business named Cafe with no address gives
        /// "Cafe, ".
        /// </summary>
        public override string ToString()
        {
            return name + ", " + address;
        }

    }
}
