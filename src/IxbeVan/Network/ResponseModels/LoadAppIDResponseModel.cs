/*
 * Finds one app in a reply's "data" array by its "_id" and exposes that app's "appToken".
 * FilterJsonById delegates to FilterJson, which takes the first element whose field matches
 * exactly, prints it back to text and feeds it to the private constructor, so AppToken reads from
 * the element's root.
 */
using System.Collections.Generic;

namespace Calrovan.IxbeVan.Network.ResponseModels
{
    public sealed class LoadAppIDResponseModel : ResponseBaseModel
    {
        private const string DataListJsonPath = "data";
        private const string AppTokenJsonPath = "appToken";
        private const string IDJsonPath = "_id";
        public JSONObject AppToken => GetJsonFieldByPath(AppTokenJsonPath);

        private LoadAppIDResponseModel(string targetJsonObjectString) : base(targetJsonObjectString)
        {
        }
        
        public static LoadAppIDResponseModel FilterJsonById(string targetJsonObjectString, string id)
        {
            return FilterJson(targetJsonObjectString, IDJsonPath, id);
        }
        
        private static LoadAppIDResponseModel FilterJson(string targetJsonObjectString, string pathStr, string filterStr)
        {
            var json = new JSONObject(targetJsonObjectString);
            List<JSONObject> jsonArray = json.GetField(DataListJsonPath).list;

            var result = JSONObject.obj;
            foreach (var appJsonObject in jsonArray)
            {
                // Matching is an exact string comparison, so an id that differs only in case does
                // not match.
                if (appJsonObject.GetField(pathStr).str != filterStr) continue;
                
                result = appJsonObject;
                break;
            }

            return result == null 
                ? null 
                : new LoadAppIDResponseModel(result.Print());
        }
    }
}
