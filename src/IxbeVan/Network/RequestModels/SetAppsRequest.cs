/*
 * Builds a request describing an app, nested inside an outer class. SetAppsArgsClass stores five
 * caller values under the keys "platformName", "appEngine", "storeurl", "bundle" and "name", and
 * SetAppsHeaderArgs carries the API key as "x-access-token". SetAppsModel passes the args to its
 * base, sets a JSON content type and copies the headers.
 */
using System.Collections.Generic;
using Calrovan.IxbeVan.RequestModels;

namespace Calrovan.IxbeVan.Network.RequestModels
{
    /// <summary>
    /// The outer class has no members of its own; callers reach the model as
    /// SetAppsRequest.SetAppsModel.
    /// </summary>
    public class SetAppsRequest
    {
        public sealed class SetAppsModel : BaseRequestModel
        {
            public sealed class SetAppsHeaderArgs : HeadersArgs
            {
                private const string AccessTokenKey = "x-access-token";
                public SetAppsHeaderArgs(string apiKey) : base(true)
                {
                    ArgsDictionary.Add(AccessTokenKey, apiKey);
                }
            }

            public sealed class SetAppsArgsClass : ArgsClass
            {
                private const string PlatformNameKey = "platformName";
                private const string AppEngineKey = "appEngine";
                private const string StoreurlKey = "storeurl";
                private const string BundleKey = "bundle";
                private const string NameKey = "name";
                public SetAppsArgsClass(string platformName, string appEngine, string storeUrl, string bundle, string name) : base(true)
                {
                    ArgsDictionary.Add(PlatformNameKey, platformName);
                    ArgsDictionary.Add(AppEngineKey, appEngine);
                    // The key is spelled "storeurl" in lower case, unlike the storeUrl parameter.
                    ArgsDictionary.Add(StoreurlKey, storeUrl);
                    ArgsDictionary.Add(BundleKey, bundle);
                    ArgsDictionary.Add(NameKey, name);
                }
            }

            public SetAppsModel(HeadersArgs headersArgs, ArgsClass args) : base(args, true)
            {
                HeadersDictionary.Add("Content-Type", "application/json");
                foreach (KeyValuePair<string,string> headersArg  in headersArgs.ArgsDictionary)
                    HeadersDictionary.Add(headersArg.Key, headersArg.Value);
            }
        }
    }
}
