/*
 * Pairs a URL with a transaction payload, either already serialized as a JSON string
 * (UploadableJson) or as an object (UploadableObject). UploadableObject can also be created empty
 * and filled through its setters.
 */
namespace Synergy.Base.Core.Models
{
    public class UploadableJson
    {
        public string Url { get; set; }
        public string SynTransactionJson { get; set; }

        public UploadableJson(string url, string syn)
        {
            this.Url = url;
            this.SynTransactionJson = syn;
        }
    }
    
    public class UploadableObject
    {
        public UploadableObject(){ }
        
        public UploadableObject(string url, object syn)
        {
            Url = url;
            SynTransaction = syn;
        }
        
        public string Url { get; set; }
        public object SynTransaction { get; set; }
    }
}
