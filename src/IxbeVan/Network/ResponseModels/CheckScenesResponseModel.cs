/*
 * Selects one scene from a reply's "data" array by name and wraps it as its own model. FilterJson
 * scans the array in order and takes the first element whose "name" equals sceneName exactly. It
 * prints that element back to text and passes it to the private constructor, so SceneID, AppID and
 * MarketType read from the scene's root. It returns null when no element matches.
 */
using System.Collections.Generic;

namespace Calrovan.IxbeVan.Network.ResponseModels
{
    public sealed class CheckScenesResponseModel: ResponseBaseModel
    {
        private const string DataListJsonPath = "data";
        private const string SceneNameJsonPath = "name";
        private const string SceneIDJsonPath = "_id";
        private const string AppIDJsonPath = "appId";
        private const string MarketTypeJsonPath = "marketType";
        public JSONObject SceneID => GetJsonFieldByPath(SceneIDJsonPath);
        public JSONObject AppID => GetJsonFieldByPath(AppIDJsonPath);
        public JSONObject MarketType => GetJsonFieldByPath(MarketTypeJsonPath);

        private CheckScenesResponseModel(string targetJsonObjectString) : base(targetJsonObjectString)
        {
            
        }

        public static CheckScenesResponseModel FilterJson(string targetJsonObjectString, string sceneName)
        {
            var json = new JSONObject(targetJsonObjectString);
            List<JSONObject> jsonArray = json.GetField(DataListJsonPath).list;

            // Starting from null is what lets the final check tell a missing match apart from a
            // found scene.
            JSONObject result = null;
            foreach (var scene in jsonArray)
            {
                if (scene.GetField(SceneNameJsonPath).str != sceneName) continue;

                result = scene;
                break;
            }

            return result == null
                ? null
                : new CheckScenesResponseModel(result.Print());
        }
    }
}
