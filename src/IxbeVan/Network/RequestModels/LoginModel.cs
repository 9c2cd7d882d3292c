/*
 * Builds the login request: LoginArgsClass stores the user name under "username" and the password
 * under "password", and the model passes these args to its base with only a JSON content-type
 * header, adding no access-token header.
 */
using Calrovan.IxbeVan.RequestModels;

namespace Calrovan.IxbeVan.Network.RequestModels
{
    public sealed class LoginModel : BaseRequestModel
    {
        public sealed class LoginArgsClass : ArgsClass
        {
            private const string LoginKey = "username";
            private const string PasswordKey = "password";
            public LoginArgsClass(string usernameValue, string passwordValue) : base(true)
            {
                ArgsDictionary.Add(LoginKey, usernameValue);
                ArgsDictionary.Add(PasswordKey, passwordValue);
            }
        }

        public LoginModel(ArgsClass param):base (param, true)
        {
            HeadersDictionary.Add("Content-Type", "application/json");
        }
    }
}
