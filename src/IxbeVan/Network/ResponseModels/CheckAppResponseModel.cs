/*
 * Picks one app out of a reply's "data" array and exposes it as its own model. FilterJsonByName
 * and FilterJsonById both call FilterJson, which parses the whole reply, scans the array in order
 * and stops at the first element whose chosen field matches exactly. That element is printed back
 * to text and re-parsed through the private constructor, so AppID, CurrentAppState and storeUrl
 * read "_id", "appState" and "storeurl" from the app's own root rather than under "data".
 */
using System.Collections.Generic;

namespace Calrovan.IxbeVan.Network.ResponseModels
{
    public sealed class CheckAppResponseModel : ResponseBaseModel
    {
        private const string DataListJsonPath = "data";
        private const string AppNameJsonPath = "name";
        private const string IDJsonPath = "_id";
        private const string AppStateJsonPath = "appState";
        private const string storeurlJsonPath = "storeurl";
        public JSONObject AppID => GetJsonFieldByPath(IDJsonPath);
        public JSONObject CurrentAppState => GetJsonFieldByPath(AppStateJsonPath);
        public JSONObject storeUrl => GetJsonFieldByPath(storeurlJsonPath);

        private CheckAppResponseModel(string targetJsonObjectString) : base(targetJsonObjectString)
        {
        }
        
        public static CheckAppResponseModel FilterJsonByName(string targetJsonObjectString, string appName)
        {
            return FilterJson(targetJsonObjectString, AppNameJsonPath, appName);
        }
        
        public static CheckAppResponseModel FilterJsonById(string targetJsonObjectString, string id)
        {
            return FilterJson(targetJsonObjectString, IDJsonPath, id);
        }
        
        private static CheckAppResponseModel FilterJson(string targetJsonObjectString, string pathStr, string filterStr)
        {
            var json = new JSONObject(targetJsonObjectString);
            List<JSONObject> jsonArray = json.GetField(DataListJsonPath).list;

            var result = JSONObject.obj;
            foreach (var appJsonObject in jsonArray)
            {
                // The comparison is an ordinal, case-sensitive string match, so "MyApp" does not
                // match "myapp".
                if (appJsonObject.GetField(pathStr).str != filterStr) continue;
                
                result = appJsonObject;
                break;
            }

            return result == null 
                ? null 
                : new CheckAppResponseModel(result.Print());
        }
    }
}
