/*
 * Exposes an app's fields from a reply's "data" object, read on each access: "_id" as AppID,
 * "name" as AppName and "platformName" as PlatformName, each as a raw JSONObject.
 */
namespace Calrovan.IxbeVan.Network.ResponseModels
{
    public sealed class SetAppsResponseModel : ResponseBaseModel
    {
        private const string IDJsonPath = "data/_id";
        private const string AppNameJsonPath = "data/name";
        private const string PlatformNameJsonPath = "data/platformName";
        public JSONObject AppID => GetJsonFieldByPath(IDJsonPath);
        public JSONObject AppName => GetJsonFieldByPath(AppNameJsonPath);
        public JSONObject PlatformName => GetJsonFieldByPath(PlatformNameJsonPath);

        public SetAppsResponseModel(string targetJsonObjectString):base (targetJsonObjectString)
        {
            
        }
    }
}
