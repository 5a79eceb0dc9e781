/*
 * Flattens an ActivationScoringSummary into plain properties for one row of the scorings list,
 * copying each field once in the constructor. These properties raise no change notifications, so
 * later assignments are not pushed to bound views.
 */
using System;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
	public class ScoringSummaryItemViewModel : BaseItemViewModel<ScoringsViewModel>
	{
		public string ActivationCampaignName { get; set; }
		public string ManPowerName { get; set; }
		public decimal TotalScore { get; set; }
		public string Remarks { get; set; }
		public DateTime Date { get; set; }
		public string DateString { get; set; }
		public string Signee { get; set; }

		public ScoringSummaryItemViewModel(ScoringsViewModel parent, ActivationScoringSummary scoringSummary) : base(parent)
		{
			ActivationCampaignName = scoringSummary.ActivationCampaignName;
			ManPowerName = scoringSummary.ManPowerName;
			TotalScore = scoringSummary.TotalScore;
			Remarks = scoringSummary.Remarks;
			Date = scoringSummary.Date;
			Signee = scoringSummary.Signee;
			// Formatted once from Date as day without a leading zero, the current culture's
			// abbreviated month and a four-digit year; assigning Date later does not update this
			// text.
			DateString = Date.ToString("d MMM yyyy");
		}
	}
}
