/*
 * Exposes three fields of a preferences reply, each read on access from under the "data" object:
 * "_id" as ID, "companyName" as CompanyName and "name" as Name, all fetched through
 * GetJsonFieldByPath.
 */
namespace Calrovan.IxbeVan.Network.ResponseModels
{
    public sealed class LoadPreferencesResponseModel : ResponseBaseModel
    {
        private const string IDJsonPath = "data/_id";
        private const string CompanyNameJsonPath = "data/companyName";
        private const string UserNameJsonPath = "data/name";
        public JSONObject ID => GetJsonFieldByPath(IDJsonPath);
        public JSONObject CompanyName => GetJsonFieldByPath(CompanyNameJsonPath);
        public JSONObject Name => GetJsonFieldByPath(UserNameJsonPath);

        public LoadPreferencesResponseModel(string targetJsonObjectString):base (targetJsonObjectString)
        {
            
        }
    }
}
