namespace Calrovan.IxbeVan.Network.ResponseModels
{
    /// <summary>
    /// A dashboard reply, parsed once; the models read its fields by path.
    /// </summary>
    public abstract class ResponseBaseModel
    {
        private const string MessageJsonPath = "message";
        private readonly JSONObject _targetJsonObject;

        /// <summary>
        /// The reply's message, or null when it has none.
        /// </summary>
        public JSONObject Message => GetJsonFieldByPath(MessageJsonPath);

        protected ResponseBaseModel(string targetJsonObjectString)
        {
            _targetJsonObject = new JSONObject(targetJsonObjectString);
        }

        protected JSONObject GetJsonFieldByPath(string path)
        {
            return GetJsonFieldByPath(_targetJsonObject, path);
        }

        /// <summary>
        /// Follows field names joined by '/', such as "data/loginToken"; null as soon as one name
        /// is missing.
        /// </summary>
        protected static JSONObject GetJsonFieldByPath(JSONObject target, string path)
        {
            foreach (var fieldName in path.Split('/'))
            {
                if (target == null) return null;
                target = target.GetField(fieldName);
            }

            return target;
        }
    }
}
