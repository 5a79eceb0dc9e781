/*
 * Represents a named list that belongs to a project. It holds the list's type, descriptive text,
 * validity window and status, plus its entries, which deserialize from the nested array into
 * SynMasterListItem objects.
 */
using Newtonsoft.Json;

using System;
using System.Collections.Generic;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynMasterList
    {
        [JsonProperty("List_Id")]
        public int Id { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("List_Type")]
        public string ListType { get; set; }

        [JsonProperty("List_Name")]
        public string Name { get; set; }

        [JsonProperty("List_Desc")]
        public string Description { get; set; }

        [JsonProperty("Remarks")]
        public string Remarks { get; set; }

        [JsonProperty("Effective_Date")]
        public DateTime EffectiveDate { get; set; }

        [JsonProperty("Expiry_Date")]
        public DateTime ExpiryDate { get; set; }

        [JsonProperty("Status")]
        public string Status { get; set; }

        /// <summary>
        /// Null when Master_List_Items is missing or null, so callers must check it before
        /// iterating; each entry has its own ListId, and nothing here checks it against Id.
        /// </summary>
        [JsonProperty("Master_List_Items")]
        public List<SynMasterListItem> Items { get; set; }
    }
}
