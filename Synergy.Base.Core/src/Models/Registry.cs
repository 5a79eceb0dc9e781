/*
 * Stores key-value settings through LiteDB as an ILiteObject keyed by Key. Keys are lowercased
 * both when an entry is constructed directly and when it is converted from SynRegistry.
 */
using LiteDB;
using Synergy.Base.Core.Utilities;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class Registry : ILiteObject
    {
        [BsonId(false)]
        public string Key { get; set; }
        public string Value { get; set; }

        public object GetId()
        {
            return Key;
        }

        /// <summary>
        /// Returns null, declaring no indexes beyond the Key document id.
        /// </summary>
        public LiteIndex[] GetIndexes()
        {
            return null;
        }

        public Registry()
        {
        }

        /// <summary>
        /// Lowercases the key so keys differing only in case map to the same entry. The key must
        /// not be null here, whereas the conversion tolerates a null key through its
        /// null-conditional call.
        /// </summary>
        public Registry(string key, string value)
        {
            Key = key.ToLower();
            Value = value;
        }

        public static Registry ConvertSynRegistryToRegistry(SynRegistry synRegistry)
        {
            Registry registry = null;
            if (synRegistry != null)
            {
                registry = new Registry
                {
                    Key = synRegistry.Key?.ToLower(),
                    Value = synRegistry.Value
                };
            }

            return registry;
        }
    }
}
