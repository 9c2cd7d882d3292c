/*
 * Builds a request whose only content is headers: CalrovanSettingsHeaderArgs puts the given API
 * key under "x-access-token", and the model's constructor copies every entry of whatever
 * HeadersArgs it receives into its own HeadersDictionary.
 */
using System.Collections.Generic;
using Calrovan.IxbeVan.RequestModels;

namespace Calrovan.IxbeVan.Network.RequestModels
{
    public sealed class CalrovanSettingsModel : BaseRequestModel
    {
        public sealed class CalrovanSettingsHeaderArgs : HeadersArgs
        {
            private const string AccessTokenKey = "x-access-token";
            public CalrovanSettingsHeaderArgs(string apiKey) : base(true)
            {
                ArgsDictionary.Add(AccessTokenKey, apiKey);
            }
        }

        public CalrovanSettingsModel(HeadersArgs args) : base(null, false)
        {
            foreach (KeyValuePair<string,string> headersArg  in args.ArgsDictionary) HeadersDictionary.Add(headersArg.Key, headersArg.Value);
        }
    }
}
