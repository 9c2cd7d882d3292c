using System.Collections.Generic;

namespace Calrovan.IxbeVan.RequestModels
{
    /// <summary>
    /// The JSON body fields of a request: each subclass fills ArgsDictionary, and the model's
    /// constructor reads it back.
    /// </summary>
    public abstract class ArgsClass
    {
        public readonly Dictionary<string, string> ArgsDictionary;

        /// <summary>
        /// Creates the dictionary for the subclass to fill when createDictionary is true.
        /// </summary>
        protected ArgsClass(bool createDictionary)
        {
            if (createDictionary) ArgsDictionary = new Dictionary<string, string>();
        }
    }
}
