/*
 * Shows one feedback record about a staff member. The constructor copies the Feedback's fields
 * into properties that raise change notifications, puts placeholder text in place of a null outlet
 * name and records whether a campaign title exists. The parameterless constructor leaves every
 * value at its default, and neither constructor passes a parent to the base class.
 */
using System;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
	public class StaffFeedbackItemViewModel : BaseItemViewModel<StaffStatusViewModel>
	{
		Feedback _feedback;
		public Feedback Feedback
		{
			get => _feedback;
			set => SetAndRaisePropertyIfChanged(ref _feedback, value);
		}

		string _outlet;
		public string OutletName
		{
			get => _outlet;
			set => SetAndRaisePropertyIfChanged(ref _outlet, value);
		}

		string _remark;
		public string Remark
		{
			get => _remark;
			set => SetAndRaisePropertyIfChanged(ref _remark, value);
		}

		bool _isRead;
		public bool IsRead
		{
			get => _isRead;
			set => SetAndRaisePropertyIfChanged(ref _isRead, value);

		}

		string _staffImage;
		public string StaffImage
		{
			get => _staffImage;
			set => SetAndRaisePropertyIfChanged(ref _staffImage, value);
		}

		string _fullName;
		public string FullName
		{
			get => _fullName;
			set => SetAndRaisePropertyIfChanged(ref _fullName, value);
		}

		string _role;
		public string Role
		{
			get => _role;
			set => SetAndRaisePropertyIfChanged(ref _role, value);
		}

		string _campaignTitle;
		public string CampaignTitle
		{
			get => _campaignTitle;
			set => SetAndRaisePropertyIfChanged(ref _campaignTitle, value);
		}

		DateTime _transactionDateTime;
		public DateTime TransactionDateTime
		{
			get => _transactionDateTime;
			// Setting the date also raises a change notification for TransactionDateTimeString,
			// which is recomputed from the date on every read.
			set => SetAndRaisePropertyIfChanged(ref _transactionDateTime, value, () => RaisePropertyChanged(()=> TransactionDateTimeString));
		}

		public string TransactionDateTimeString
		{
			// Two-digit day, the current culture's abbreviated month and a four-digit year.
			get => TransactionDateTime.ToString("dd MMM yyyy");
		}

		string _feedbackType;
		public string FeedbackType
		{
			get => _feedbackType;
			set => SetAndRaisePropertyIfChanged(ref _feedbackType, value);
		}

		/// <summary>
		/// Assigned only by the constructor that takes a Feedback; it raises no change
		/// notification.
		/// </summary>
		public bool IsCampaignAvailable { get; private set; }

		public StaffFeedbackItemViewModel(Feedback feedback)
        {
			Feedback = feedback;
			
			CampaignTitle = feedback.CampaignTitle;
			Role = feedback.Role;
			StaffImage = feedback.StaffImage;
			FullName = feedback.FullName;
			FeedbackType = feedback.FeedbackType;
			// Only a null outlet name is replaced; an empty name stays empty.
			OutletName = feedback.OutletName ?? "No Outlet Specified";
			TransactionDateTime = feedback.TransactionDateTime;
			Remark = feedback.Remarks;
			IsRead = feedback.IsRead;
			// Derived from the copied title: false when it is null or empty, true otherwise.
			IsCampaignAvailable = !String.IsNullOrEmpty(CampaignTitle);
		}

		public StaffFeedbackItemViewModel()
        {
        }

		
	}
}
