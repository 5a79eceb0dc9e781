using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    /// <summary>
    /// Holds one item category as the service sends it. Level and ParentId are plain ints, so a
    /// category with no parent must carry an integer in Parent_Id, or omit the key and read as 0,
    /// because a JSON null will not deserialize.
    /// </summary>
    public class SynItemCategory
    {
        [JsonProperty("Item_Category_Id")]
        public int Id { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Category_Code")]
        public string Code { get; set; }

        [JsonProperty("Category_Name")]
        public string Name { get; set; }

        [JsonProperty("Category_Level")]
        public int Level { get; set; }

        [JsonProperty("Parent_Id")]
        public int ParentId { get; set; }

        [JsonProperty("Status")]
        public string Status { get; set; }
    }
}
