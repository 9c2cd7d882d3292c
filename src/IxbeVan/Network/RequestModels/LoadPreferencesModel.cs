/*
 * Builds a request with no argument body: the header args store the API key under
 * "x-access-token", and the constructor sets a JSON content type before copying every passed
 * header into HeadersDictionary.
 */
using System.Collections.Generic;
using Calrovan.IxbeVan.RequestModels;

namespace Calrovan.IxbeVan.Network.RequestModels
{
    public sealed class LoadPreferencesModel: BaseRequestModel
    {
        public sealed class LoadPreferencesHeaderArgs : HeadersArgs
        {
            private const string AccessTokenKey = "x-access-token";
            public LoadPreferencesHeaderArgs(string apiKey) : base(true)
            {
                ArgsDictionary.Add(AccessTokenKey, apiKey);
            }
        }

        /// <summary>
        /// Sets a JSON content type even though null is passed to the base for the arguments.
        /// </summary>
        public LoadPreferencesModel(HeadersArgs args): base (null, false)
        {
            HeadersDictionary.Add("Content-Type", "application/json");
            foreach (KeyValuePair<string,string> headersArg  in args.ArgsDictionary)
                HeadersDictionary.Add(headersArg.Key, headersArg.Value);
        }
    }
}
