/*
 * Maps one product record from the service's JSON onto a flat object. Json.NET reads each
 * snake-case key named in a JsonProperty attribute into the matching property. Category, segment,
 * brand and packing group arrive as nested objects and deserialize through their own classes; the
 * other members are scalars.
 */
using Newtonsoft.Json;

using System;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynItem
    {
        [JsonProperty("Item_Id")]
        public int Id { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Item_Type")]
        public string Type { get; set; }

        [JsonProperty("Item_Name")]
        public string Name { get; set; }

        [JsonProperty("Barcode_Value")]
        public string Barcode { get; set; }

        [JsonProperty("Item_Description")]
        public string Description { get; set; }

        [JsonProperty("Item_Img")]
        public string ImageUrl { get; set; }

        [JsonProperty("Item_External_Code")]
        public string ExternalCode { get; set; }

        /// <summary>
        /// Nested object; it stays null when the Item_Category key is absent or null.
        /// </summary>
        [JsonProperty("Item_Category")]
        public SynItemCategory Category { get; set; }

        [JsonProperty("Segment")]
        public SynSegment Segment { get; set; }

        [JsonProperty("Brand")]
        public SynBrand Brand { get; set; }

        [JsonProperty("Packing_Group")]
        public SynPackingGroup PackingGroup { get; set; }

        [JsonProperty("UOM")]
        public string Uom { get; set; }

        /// <summary>
        /// Nullable decimals, so a missing or null weight or price stays null instead of reading as
        /// zero.
        /// </summary>
        [JsonProperty("Volume_Weight")]
        public decimal? VolumeWeight { get; set; }

        [JsonProperty("Item_RRP")]
        public decimal? RetailPrice { get; set; }

        [JsonProperty("Attachment_Url")]
        public string AttachmentUrl { get; set; }

        /// <summary>
        /// Non-nullable, so a missing key leaves DateTime.MinValue, and a JSON null makes Json.NET
        /// throw during deserialization.
        /// </summary>
        [JsonProperty("Effective_Date")]
        public DateTime EffectiveDate { get; set; }

        [JsonProperty("Expiry_Date")]
        public DateTime ExpiryDate { get; set; }

		[JsonProperty("OOSQuantity")]
		public int OOSQuantity { get; set; }
	}
}
