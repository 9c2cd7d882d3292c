/*
 * Defines a header-only request: the nested args type stores the API key under "x-access-token",
 * and the model constructor copies each header entry into HeadersDictionary, adding nothing
 * besides the passed headers.
 */
using System.Collections.Generic;
using Calrovan.IxbeVan.RequestModels;

namespace Calrovan.IxbeVan.Network.RequestModels
{
    public sealed class CalrovanVersionsModel : BaseRequestModel
    {
        public sealed class CalrovanVersionsHeaderArgs : HeadersArgs
        {
            private const string AccessTokenKey = "x-access-token";
            public CalrovanVersionsHeaderArgs(string apiKey) : base(true)
            {
                ArgsDictionary.Add(AccessTokenKey, apiKey);
            }
        }

        /// <summary>
        /// Any HeadersArgs subtype works here, since only its ArgsDictionary is read.
        /// </summary>
        public CalrovanVersionsModel(HeadersArgs args) : base(null, false)
        {
            // The access token header comes from CalrovanVersionsHeaderArgs when that type is
            // passed in.
            foreach (KeyValuePair<string,string> headersArg  in args.ArgsDictionary)
                HeadersDictionary.Add(headersArg.Key, headersArg.Value);
        }
    }
}
