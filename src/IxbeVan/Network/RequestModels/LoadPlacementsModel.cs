/*
 * Builds a request scoped to one app and scene. LoadPlacementsArgsClass records the two ids under
 * "appId" and "sceneId", and LoadPlacementsHeaderArgs carries the API key as "x-access-token". The
 * model hands the args to its base, declares a JSON content type and copies the headers.
 */
using Calrovan.IxbeVan.RequestModels;

namespace Calrovan.IxbeVan.Network.RequestModels
{
    public sealed class LoadPlacementsModel : BaseRequestModel
    {
        public sealed class LoadPlacementsHeaderArgs : HeadersArgs
        {
            private const string AccessTokenKey = "x-access-token";
            public LoadPlacementsHeaderArgs(string apiKey) : base(true)
            {
                ArgsDictionary.Add(AccessTokenKey, apiKey);
            }
        }

        public sealed class LoadPlacementsArgsClass : ArgsClass
        {
            private const string AppIdKey = "appId";
            private const string SceneIdKey = "sceneId";
            public LoadPlacementsArgsClass(string appId, string sceneId) : base(true)
            {
                ArgsDictionary.Add(AppIdKey, appId);
                ArgsDictionary.Add(SceneIdKey, sceneId);
            }
        }

        /// <summary>
        /// Any ArgsClass is accepted, so the app and scene fields are present only when a
        /// LoadPlacementsArgsClass is passed.
        /// </summary>
        public LoadPlacementsModel(HeadersArgs headersArgs, ArgsClass args):base (args, true)
        {
            HeadersDictionary.Add("Content-Type", "application/json");
            foreach (var headersArg  in headersArgs.ArgsDictionary)
                HeadersDictionary.Add(headersArg.Key, headersArg.Value);
        }
    }
}
