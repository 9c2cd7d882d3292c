/*
 * Builds a JSON request whose body carries an app id, a name and a market type, and whose headers
 * carry an access token. Callers fill SetScenesHeaderArgs with the key and SetScenesArgsClass with
 * the body values, then pass both to the SetScenesModel constructor. The constructor hands the
 * body args to the base class and merges the header pairs in after a JSON content type.
 */
using System;
using UnityEngine;
using Calrovan.IxbeVan.RequestModels;

namespace Calrovan.IxbeVan.Network.RequestModels
{
    public sealed class SetScenesModel : BaseRequestModel
    {
        public SetScenesModel(HeadersArgs headersArgs, ArgsClass args) : base(args, true)
        {
            // Headers
            HeadersDictionary.Add("Content-Type", "application/json");

            // Caller headers are copied after Content-Type, so the access token sits alongside it.
            foreach (var keyValuePair in headersArgs.ArgsDictionary)
            {
                HeadersDictionary.Add(keyValuePair.Key, keyValuePair.Value);
            }
        }

        /// <summary>
        /// Model providing request headers
        /// </summary>
        public sealed class SetScenesHeaderArgs : HeadersArgs
        {
            private const string AccessTokenKey = "x-access-token";

            public SetScenesHeaderArgs(string apiKey) : base(true)
            {
                // Headers
                ArgsDictionary.Add(AccessTokenKey, apiKey);
            }
        }

        /// <summary>
        /// Model that provides data for JSON representation
        /// </summary>
        public sealed class SetScenesArgsClass : ArgsClass
        {
            private const string AppIdKey = "appId";
            private const string NameKey = "name";
            private const string MarketTypeKey = "marketType";

            public SetScenesArgsClass(string appId, string name, string marketType) : base(true)
            {
                // Values are stored as given under these keys.
                ArgsDictionary.Add(AppIdKey, appId);
                ArgsDictionary.Add(NameKey, name);
                ArgsDictionary.Add(MarketTypeKey, marketType);
            }
        }
    }
} // Calrovan.IxbeVan.Network.RequestModels
