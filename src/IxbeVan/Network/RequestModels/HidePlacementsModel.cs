/*
 * Builds a request carrying a named array of string dictionaries plus headers.
 * HidePlacementsArgsListClass files the whole list under one array name, and
 * HidePlacementsHeaderArgs holds the "x-access-token" key. The model passes the list to its base,
 * then adds a JSON content type and copies the headers.
 */
using System.Collections.Generic;
using Calrovan.IxbeVan.RequestModels;

namespace Calrovan.IxbeVan.Network.RequestModels
{
    public sealed class HidePlacementsModel : BaseRequestModel
    {
        public sealed class HidePlacementsHeaderArgs : HeadersArgs
        {
            private const string AccessTokenKey = "x-access-token";
            public HidePlacementsHeaderArgs(string apiKey) : base(true)
            {
                ArgsDictionary.Add(AccessTokenKey, apiKey);
            }
        }

        public sealed class HidePlacementsArgsListClass : ArgsListClass
        {
            public HidePlacementsArgsListClass(string arrayName, IEnumerable<Dictionary<string, string>> targetList) : base(true)
            {
                ArgsDictionaryList.Add(arrayName, targetList);
            }
        }

        /// <summary>
        /// Unlike the header-only models, only the list goes to the base constructor, with no flag.
        /// </summary>
        public HidePlacementsModel(HeadersArgs headersArgs, ArgsListClass argsList) : base(argsList)
        {
            HeadersDictionary.Add("Content-Type", "application/json");
            foreach (KeyValuePair<string,string> headersArg  in headersArgs.ArgsDictionary)
                HeadersDictionary.Add(headersArg.Key, headersArg.Value);
        }
    }
}
