/*
 * Builds a header-only request: LoadAppIDHeaderArgs holds the API key under "x-access-token", and
 * the constructor copies every entry of the passed HeadersArgs into HeadersDictionary without
 * adding a content type.
 */
using Calrovan.IxbeVan.RequestModels;

namespace Calrovan.IxbeVan.Network.RequestModels
{
    public sealed class LoadAppIDRequest : BaseRequestModel
    {
        public sealed class LoadAppIDHeaderArgs : HeadersArgs
        {
            private const string AccessTokenKey = "x-access-token";
            public LoadAppIDHeaderArgs(string apiKey) : base(true)
            {
                ArgsDictionary.Add(AccessTokenKey, apiKey);
            }
        }

        public LoadAppIDRequest(HeadersArgs args) : base(null, false)
        {
            foreach (var headersArg  in args.ArgsDictionary)
                HeadersDictionary.Add(headersArg.Key, headersArg.Value);
        }
       
    }
}
