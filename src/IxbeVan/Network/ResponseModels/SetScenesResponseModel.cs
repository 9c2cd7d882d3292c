/*
 * Exposes a scene reply's "data" fields on access, with "name" as SceneName, "_id" as SceneID and
 * "marketType" as MarketType, each returned as the JSONObject that GetJsonFieldByPath finds, with
 * no type check.
 */
namespace Calrovan.IxbeVan.Network.ResponseModels
{
    public sealed class SetScenesResponseModel : ResponseBaseModel
    {
        private const string SceneNameJsonPath = "data/name";
        private const string SceneIDJsonPath = "data/_id";
        private const string MarketTypeJsonPath = "data/marketType";
        public JSONObject SceneName => GetJsonFieldByPath(SceneNameJsonPath);
        public JSONObject SceneID => GetJsonFieldByPath(SceneIDJsonPath);
        public JSONObject MarketType => GetJsonFieldByPath(MarketTypeJsonPath);

        public SetScenesResponseModel(string targetJsonObjectString):base (targetJsonObjectString)
        {
            
        }
    }
}
