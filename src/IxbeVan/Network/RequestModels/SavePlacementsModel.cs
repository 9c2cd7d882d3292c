/*
 * Builds a request that combines scalar fields, an array and headers. SavePlacementsArgsClass
 * holds the app and scene ids, and SavePlacementsArgsListClass files a list of string dictionaries
 * under a caller-chosen array name. SavePlacementsHeaderArgs carries the API key as
 * "x-access-token". The constructor passes both args and list to its base, then adds a JSON
 * content type and copies the headers.
 */
using System.Collections.Generic;
using Calrovan.IxbeVan.RequestModels;

namespace Calrovan.IxbeVan.Network.RequestModels
{
    public sealed class SavePlacementsModel : BaseRequestModel
    {
        public sealed class SavePlacementsHeaderArgs : HeadersArgs
        {
            private const string AccessTokenKey = "x-access-token";
            public SavePlacementsHeaderArgs(string apiKey) : base(true)
            {
                ArgsDictionary.Add(AccessTokenKey, apiKey);
            }
        }

        public sealed class SavePlacementsArgsClass : ArgsClass
        {
            private const string AppIdKey = "appId";
            private const string SceneIdKey = "sceneId";
            public SavePlacementsArgsClass(string appId, string sceneId) : base(true)
            {
                ArgsDictionary.Add(AppIdKey, appId);
                ArgsDictionary.Add(SceneIdKey, sceneId);
            }
        }

        public sealed class SavePlacementsArgsListClass : ArgsListClass
        {
            /// <summary>
            /// Example: arrayName "placements" with two dictionaries gives one entry mapping that
            /// name to the two-item list.
            /// </summary>
            public SavePlacementsArgsListClass(string arrayName, IEnumerable<Dictionary<string, string>> targetList) : base(true)
            {
                ArgsDictionaryList.Add(arrayName, targetList);
            }
        }

        public SavePlacementsModel(HeadersArgs headersArgs, ArgsClass args, ArgsListClass argsList) : base(args, argsList, true)
        {
            HeadersDictionary.Add("Content-Type", "application/json");
            foreach (KeyValuePair<string,string> headersArg  in headersArgs.ArgsDictionary)
                HeadersDictionary.Add(headersArg.Key, headersArg.Value);
        }
    }
}
