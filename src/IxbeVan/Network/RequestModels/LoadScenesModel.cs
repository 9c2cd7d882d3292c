/*
 * Builds a request for one app's scenes. LoadScenesArgsClass puts the app id under "appId", and
 * LoadScenesHeaderArgs holds the API key as "x-access-token". The model gives the args to its
 * base, adds a JSON content type and copies the headers in.
 */
using Calrovan.IxbeVan.RequestModels;

namespace Calrovan.IxbeVan.Network.RequestModels
{
    public sealed class LoadScenesModel : BaseRequestModel
    {
        public sealed class LoadScenesHeaderArgs : HeadersArgs
        {
            private const string AccessTokenKey = "x-access-token";
            public LoadScenesHeaderArgs(string apiKey) : base(true)
            {
                ArgsDictionary.Add(AccessTokenKey, apiKey);
            }
        }

        public sealed class LoadScenesArgsClass : ArgsClass
        {
            private const string AppIdKey = "appId";
            public LoadScenesArgsClass(string appId) : base(true)
            {
                ArgsDictionary.Add(AppIdKey, appId);
            }
        }

        public LoadScenesModel(HeadersArgs headersArgs, ArgsClass args):base (args, true)
        {
            HeadersDictionary.Add("Content-Type", "application/json");
            foreach (var headersArg  in headersArgs.ArgsDictionary)
                HeadersDictionary.Add(headersArg.Key, headersArg.Value);
        }
    }
}
