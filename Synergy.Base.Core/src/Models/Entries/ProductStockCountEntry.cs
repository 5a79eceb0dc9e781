/*
 * Holds one stock count reading and when it was created.
 */
using System;
namespace Synergy.Base.Core.Models.Entries
{
	public class ProductStockCountEntry
	{
		public DateTime CreatedAt { get; set; }
		public decimal? Count { get; set; }
		public ProductStockCountEntry()
		{
		}
	}
}
