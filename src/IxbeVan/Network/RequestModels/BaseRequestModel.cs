using System.Collections.Generic;

namespace Calrovan.IxbeVan.RequestModels
{
    /// <summary>
    /// What the caller sends for a request: the headers that the model fills, and the JSON body
    /// built from its args, values as strings.
    /// </summary>
    public abstract class BaseRequestModel
    {
        public Dictionary<string, string> HeadersDictionary { get; } = new Dictionary<string, string>();

        /// <summary>
        /// One JSON object, or null when the request sends no body.
        /// </summary>
        public string JsonBody { get; }

        /// <summary>
        /// The body holds the args' pairs when hasBody is true.
        /// </summary>
        protected BaseRequestModel(ArgsClass args, bool hasBody)
        {
            if (hasBody) JsonBody = ToJsonObject(args.ArgsDictionary).Print();
        }

        /// <summary>
        /// The body holds one array field for each list entry.
        /// </summary>
        protected BaseRequestModel(ArgsListClass argsList)
        {
            JsonBody = AddArrays(JSONObject.obj, argsList).Print();
        }

        /// <summary>
        /// The body holds the args' pairs, then the arrays, when hasBody is true.
        /// </summary>
        protected BaseRequestModel(ArgsClass args, ArgsListClass argsList, bool hasBody)
        {
            if (hasBody) JsonBody = AddArrays(ToJsonObject(args.ArgsDictionary), argsList).Print();
        }

        private static JSONObject ToJsonObject(Dictionary<string, string> pairs)
        {
            var jsonObject = JSONObject.obj;
            foreach (var pair in pairs) jsonObject.AddField(pair.Key, pair.Value);
            return jsonObject;
        }

        private static JSONObject AddArrays(JSONObject body, ArgsListClass argsList)
        {
            foreach (var entry in argsList.ArgsDictionaryList)
            {
                var array = JSONObject.arr;
                foreach (var pairs in entry.Value) array.Add(ToJsonObject(pairs));
                body.AddField(entry.Key, array);
            }

            return body;
        }
    }
}
