/*
 * Holds one photo's names, raw bytes and URL; it has no JsonProperty mappings.
 */
namespace Synergy.Base.Core.Models.Syn
{
    public class SynPhoto
    {
        public string Name { get; set; }

        public string FileName { get; set; }

        public byte[] Bytes { get; set; }

        public string Url { get; set; }
    }
}
