/*
 * Makes a request that carries only headers: LoadAppsHeaderArgs stores the API key as
 * "x-access-token", and the model copies all entries of the given HeadersArgs into
 * HeadersDictionary, setting no content type.
 */
using Calrovan.IxbeVan.RequestModels;

namespace Calrovan.IxbeVan.Network.RequestModels
{
    public sealed class LoadAppsModel : BaseRequestModel
    {
        public sealed class LoadAppsHeaderArgs : HeadersArgs
        {
            private const string AccessTokenKey = "x-access-token";
            public LoadAppsHeaderArgs(string apiKey) : base(true)
            {
                ArgsDictionary.Add(AccessTokenKey, apiKey);
            }
        }

        public LoadAppsModel(HeadersArgs args) : base(null, false)
        {
            foreach (var headersArg  in args.ArgsDictionary)
                HeadersDictionary.Add(headersArg.Key, headersArg.Value);
        }
    }
}
