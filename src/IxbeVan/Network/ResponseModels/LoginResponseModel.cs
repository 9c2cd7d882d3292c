/*
 * Reads the login reply's two tokens on access, LoginToken from "data/loginToken" and AdminToken
 * from "data/adminToken", each returned as the raw JSONObject that GetJsonFieldByPath yields.
 */
namespace Calrovan.IxbeVan.Network.ResponseModels
{
    public sealed class LoginResponseModel : ResponseBaseModel
    {
        private const string LoginTokenJsonPath = "data/loginToken";
        private const string AdminTokenJsonPath = "data/adminToken";
        public JSONObject LoginToken => GetJsonFieldByPath(LoginTokenJsonPath);

        public JSONObject AdminToken => GetJsonFieldByPath(AdminTokenJsonPath);

        public LoginResponseModel(string targetJsonObjectString):base (targetJsonObjectString)
        {
            
        }
    }
}
