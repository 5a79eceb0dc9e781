/*
 * Holds one count for an aging bucket identified by AgingId and Duration.
 */
using System;

namespace Synergy.Base.Core.Models.Entries
{
	public class ProductAgingCountEntry
	{
		public int AgingId { get; set; }
		public TimeSpan Duration { get; set; }
		public decimal? Count { get; set; }
		public ProductAgingCountEntry()
		{
		}
	}
}
