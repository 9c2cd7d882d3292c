using System.Collections.Generic;

namespace Calrovan.IxbeVan.RequestModels
{
    /// <summary>
    /// The arrays of a request's JSON body: each entry is sent under its name, each dictionary
    /// becoming one element.
    /// </summary>
    public abstract class ArgsListClass
    {
        public readonly Dictionary<string, IEnumerable<Dictionary<string, string>>> ArgsDictionaryList;

        /// <summary>
        /// Creates the dictionary for the subclass to fill when createDictionary is true.
        /// </summary>
        protected ArgsListClass(bool createDictionary)
        {
            if (createDictionary) ArgsDictionaryList = new Dictionary<string, IEnumerable<Dictionary<string, string>>>();
        }
    }
}
