/*
 * Turns a reply's version array into a list of CalrovanVersion wrappers, one per array element in
 * array order. The constructor runs the base parser, looks the array up by the path
 * "data/CalrovanPluginVersions" and enumerates it. Each wrapper reads its fields on demand through
 * TryGetFieldInApiStruct. The bool and string properties throw TypeLoadException when their field
 * is absent or of another type, while Version falls back to 0.
 */
using System.Collections.Generic;

namespace Calrovan.IxbeVan.Network.ResponseModels
{
    /// <summary>
    /// Parses the plugin version list found under data/CalrovanPluginVersions; each entry is wrapped
    /// lazily and read field by field on access.
    /// </summary>
    public sealed class CalrovanVersions : ResponseBaseModel
    {
        private const string DataJsonPath = "data";
        private const string CalrovanPluginVersionsJsonPath = "CalrovanPluginVersions";
        private const string CalrovanVersionJsonPath = "version";
        private const string VersionReleaseStateJsonPath = "isRelease";
        private const string VersionPublicStateJsonPath = "isPublic";
        private const string VersionSupportStateJsonPath = "isSupported";
        private const string VersionDescriptionJsonPath = "description";
        private const string VersionChangelogJsonPath = "changelog";
        private const string VersionDisplayNameJsonPath = "displayName";
        
        /// <summary>
        /// Filled only by the constructor, in the order the enumerator yields the elements; because
        /// it is a public field, callers can also replace or edit it afterwards.
        /// </summary>
        public List<CalrovanVersion> CalrovanVersionsList = new List<CalrovanVersion>();
        
        public sealed class CalrovanVersion
        {
            private readonly JSONObject _versionJsonObject;
            public CalrovanVersion(JSONObject versionJsonObject)
            {
                _versionJsonObject = versionJsonObject;
            }

            /// <summary>
            /// Returns JSONObject.nullJO instead of null for a missing field, so the getters can
            /// run their type checks on the result without a separate null test.
            /// </summary>
            private JSONObject TryGetFieldInApiStruct(string targetFieldName)
            {
                if (!_versionJsonObject.HasField(targetFieldName)) return JSONObject.nullJO;
                return _versionJsonObject.GetField(targetFieldName);
            }

            public bool IsRelease
            {
                get
                {
                    var targetJsonObj = TryGetFieldInApiStruct(VersionReleaseStateJsonPath);
                    // A missing field arrives as nullJO, which is not a bool, so absence and a
                    // wrong type both end in the same exception.
                    if (!targetJsonObj.IsBool) throw new System.TypeLoadException();
                    return targetJsonObj.b;
                }
            }

            public bool IsPublic
            {
                get
                {
                    var targetJsonObj = TryGetFieldInApiStruct(VersionPublicStateJsonPath);
                    if (!targetJsonObj.IsBool) throw new System.TypeLoadException();
                    return targetJsonObj.b;
                }
            }

            public bool IsSupported
            {
                get
                {
                    var targetJsonObj = TryGetFieldInApiStruct(VersionSupportStateJsonPath);
                    if (!targetJsonObj.IsBool) throw new System.TypeLoadException();
                    return targetJsonObj.b;
                }
            }

            public int Version
            {
                get
                {
                    var version = 0;
                    try
                    {
                        // The version is parsed from the field's string form: "12" gives 12, while
                        // a value int.Parse rejects, such as "1.2", or one beyond the int range is
                        // swallowed by the catch and leaves 0.
                        version = int.Parse(TryGetFieldInApiStruct(CalrovanVersionJsonPath).str);
                    }
                    catch (System.Exception)
                    {
                        // ignored
                    }

                    return version;
                }
            }
            
            public string Changelog
            {
                get
                {
                    var targetJsonObj = TryGetFieldInApiStruct(VersionChangelogJsonPath);
                    // Only a JSON string passes; a number or null in this field throws rather than
                    // being converted.
                    if (!targetJsonObj.IsString) throw new System.TypeLoadException();
                    return targetJsonObj.str;
                }
            }

            public string Description
            {
                get
                {
                    var targetJsonObj = TryGetFieldInApiStruct(VersionDescriptionJsonPath);
                    if (!targetJsonObj.IsString) throw new System.TypeLoadException();
                    return targetJsonObj.str;
                }
            }

            public string DisplayName
            {
                get
                {
                    var targetJsonObj = TryGetFieldInApiStruct(VersionDisplayNameJsonPath);
                    if (!targetJsonObj.IsString) throw new System.TypeLoadException();
                    return targetJsonObj.str;
                }
            }
        }
        
        /// <summary>
        /// Throws NullReferenceException when data/CalrovanPluginVersions is missing, so an empty
        /// list only ever means an empty array in the reply.
        /// </summary>
        public CalrovanVersions (string targetJsonObjectString) : base(targetJsonObjectString)
        {
            var targetJsonRootElement = GetJsonFieldByPath($"{DataJsonPath}/{CalrovanPluginVersionsJsonPath}");
            JSONObjectEnumer versionsEnumerator = null;
            
            // The enumerator is created only when the lookup returned something other than nullJO;
            // otherwise it stays null and the next check throws.
            if (targetJsonRootElement != JSONObject.nullJO) versionsEnumerator = targetJsonRootElement.GetEnumerator();
            
            if(versionsEnumerator == null) throw new System.NullReferenceException("Calrovan Versions error.");

            // No field is read or validated here; a malformed entry fails only later, when one of
            // its properties is read.
            while (versionsEnumerator.MoveNext())
            {
                CalrovanVersionsList.Add(new CalrovanVersion(versionsEnumerator.Current));
            }
        }
    }
}
