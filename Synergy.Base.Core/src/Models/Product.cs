/*
 * Holds a product built from a SynMasterListItem and stored through LiteDB as an ILiteObject keyed
 * by Id, with indexes over the lowercase name and barcode. Besides the conversion, it builds
 * display text for category, brand and out-of-stock quantity. It also decides whether its unit of
 * measure takes decimal facing counts and matches search text against name and barcode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LiteDB;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models
{
    public class Product : ILiteObject
    {
        /// <summary>
        /// LiteDB expressions that lowercase Name and Barcode; GetIndexes declares its indexes over
        /// these.
        /// </summary>
        public const string NameLowerExpression = "LOWER($.Name)";
        public const string BarcodeLowerExpression = "LOWER($.Barcode)";

        /// <summary>
        /// Unit-of-measure names in singular and plural form, compared case-insensitively by
        /// GetIsDecimalFacingCountUom.
        /// </summary>
        public const string TierUom = "Tier";
        public const string TiersUom = "Tiers";
        public const string ShelfUom = "Shelf";
        public const string ShelfsUom = "Shelfs";
        
        /// <summary>
        /// BsonId(false) makes Id the document key without automatic generation, so it must already
        /// hold a value before storing. The conversion sets it from the nested Item's Id.
        /// </summary>
        [BsonId(false)]
        public int Id { get; set; }
        public int MasterItemId { get; set; }
        public int ItemId { get; set; }
        public int? SalesLatestBalance { get; set; }
        public DateTime? LastTransactionSalesDate { get; set; }
        public string Name { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
        public string ImageUrl { get; set; }
        public string ExternalCode { get; set; }
        public Brand Brand { get; set; }
        public PackingGroup PackingGroup { get; set; }
        public ProductCategory Category { get; set; }
        public Segment Segment { get; set; }
        public string Uom { get; set; }
        public decimal? VolumeWeight { get; set; }
        public decimal? RetailPrice { get; set; }
        public DateTime EffectiveDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public bool IsImportant { get; set; }
        public List<ProductAging> AgingConditions { get; set; }
        /// <summary>
        /// Read by GetOutOfStockConditionString, where zero or a negative value prints as 0.
        /// </summary>
        public int OOSQuantity { get; set; }


        public object GetId()
        {
            return Id;
        }

        /// <summary>
        /// Declares two indexes, each named after its constant and built on the matching lowercase
        /// expression, with false passed as the third argument for both.
        /// </summary>
        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("NameLowerExpression", NameLowerExpression, false),
                new LiteIndex("BarcodeLowerExpression", BarcodeLowerExpression, false)
            };
        }

        /// <summary>
        /// Returns null when the item or its nested Item is null. Most fields come from the nested
        /// Item, but MasterItemId, SalesLatestBalance, LastTransactionSalesDate and IsImportant
        /// come from the outer record. IsImportant is true whenever ItemGroup is non-empty, and
        /// AgingConditions is not set here.
        /// </summary>
        public static Product ConvertSynMasterListItemToProduct(SynMasterListItem item, string imageBaseUrl)
        {
            Product product = null;
            if (item != null && item.Item != null)
            {
                product = new Product
                {
                    Id = item.Item.Id,
                    MasterItemId = item.Id,
                    ItemId = item.Item.Id,
                    Name = item.Item.Name,
                    Barcode = item.Item.Barcode,
                    Description = item.Item.Description,
                    ImageUrl = DomainHelper.ToAbsoluteUrl(imageBaseUrl, item.Item.ImageUrl),
                    ExternalCode = item.Item.ExternalCode,
                    Brand = Brand.ConvertSynBrandToBrand(item.Item.Brand),
                    PackingGroup = PackingGroup.ConvertSynPackingGroupToPackingGroup(item.Item.PackingGroup),
                    Category = ProductCategory.ConvertSynProductCategoryToProductCategory(item.Item.Category),
                    Segment = Segment.ConvertSynSegmentToSegment(item.Item.Segment),
                    Uom = item.Item.Uom,
                    VolumeWeight = item.Item.VolumeWeight,
                    RetailPrice = item.Item.RetailPrice,
                    EffectiveDate = item.Item.EffectiveDate,
                    ExpiryDate = item.Item.ExpiryDate,
                    OOSQuantity = item.Item.OOSQuantity,
                    IsImportant = !string.IsNullOrEmpty(item.ItemGroup),
                    SalesLatestBalance = item.SalesLatestBalance,
                    LastTransactionSalesDate = item.LastTransactionSalesDate
                };
            }

            return product;
        }

        /// <summary>
        /// Joins the non-empty category and brand names with " / " in that order, for example
        /// "Snacks / Crunch". It gives just "Snacks" when the brand or its name is missing, and an
        /// empty string when neither is present.
        /// </summary>
        public string GetInfo()
        {
            string[] info = { Category?.Name, Brand?.Name };
            info = info.Where(i => !string.IsNullOrEmpty(i)).ToArray();
            if (info == null || !info.Any())
            {
                return string.Empty;
            }

            return string.Join(" / ", info);
        }

        /// <summary>
        /// A positive OOSQuantity of 5 gives "OOS: ≤ 5 qty"; zero or a negative value gives "OOS: 0
        /// qty".
        /// </summary>
        public string GetOutOfStockConditionString()
        {
            if (OOSQuantity > 0)
            {
                return $"OOS: ≤ {OOSQuantity} qty";
            }

            return "OOS: 0 qty";
        }

        /// <summary>
        /// True when Uom equals Tier, Tiers, Shelf or Shelfs ignoring case, so "tiers" matches. A
        /// null Uom matches none of them and gives false.
        /// </summary>
        public bool GetIsDecimalFacingCountUom()
        {
            return string.Equals(Uom, TierUom, StringComparison.OrdinalIgnoreCase) ||
                   string.Equals(Uom, TiersUom, StringComparison.OrdinalIgnoreCase) ||
                   string.Equals(Uom, ShelfUom, StringComparison.OrdinalIgnoreCase) ||
                   string.Equals(Uom, ShelfsUom,StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Only the product's name and barcode are lowercased, so the filter text must already be
        /// lowercase for the match to ignore case. A match in either field is enough.
        /// </summary>
        public bool Filter(string filerText)
        {
            return (this.Name != null && this.Name.ToLower().Contains(filerText)) || (this.Barcode != null && this.Barcode.ToLower().Contains(filerText));
        }

        /// <summary>
        /// Every term must occur within the same field. With terms "cola" and "123", a product
        /// named "Cola 1.5L" with barcode "123456" fails, because neither field holds both terms.
        /// An empty array matches any product whose Name or Barcode is non-null.
        /// </summary>
        public bool Filter(string[] filerTexts)
        {
            return this.Name != null && filerTexts.All(t => this.Name.ToLower().Contains(t)) ||
                   this.Barcode != null && filerTexts.All(t => this.Barcode.ToLower().Contains(t));
        }
    }
}
