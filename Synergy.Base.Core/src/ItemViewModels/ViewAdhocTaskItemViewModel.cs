/*
 * Row view model for one ad hoc task, copied from an AdhocTask model when constructed. Most
 * properties store their value through SetAndRaisePropertyIfChanged; the two date properties also
 * raise change for their formatted string forms, which are computed on read from a shared format.
 * ActivationCampaignTitle and UserRole are plain auto-properties and raise no change notification.
 */
using System;
using System.Linq.Expressions;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class ViewAdhocTaskItemViewModel : BaseItemViewModel<ViewAdhocTasksViewModel>
    {
        #region Constants and Properties
        /// <summary>
        /// The embedded newline puts the date on one line and the time with AM or PM on the next.
        /// </summary>
        private readonly string format = "d MMM yyyy \n h:mm tt";
        public AdhocTask AdhocTask
        {
            get { return _adhocTask; }
            set { SetAndRaisePropertyIfChanged(ref _adhocTask, value); }
        }
        AdhocTask _adhocTask;

        public string EventTitle
        {
            get { return _eventTitle; }
            set { SetAndRaisePropertyIfChanged(ref _eventTitle, value); }
        }
        string _eventTitle;

        public string OutletName
        {
            get { return _outlet; }
            set { SetAndRaisePropertyIfChanged(ref _outlet, value); }
        }
        string _outlet;

        public int StaffCount
        {
            get { return _staffCount; }
            set { SetAndRaisePropertyIfChanged(ref _staffCount, value); }
        }
        int _staffCount;

        public bool IsAdhocTaskCompleted
        {
            get { return _isAdhocTaskCompleted; }
            set { SetAndRaisePropertyIfChanged(ref _isAdhocTaskCompleted, value); }
        }
        bool _isAdhocTaskCompleted;

        public string ActivationCampaignTitle { get; set; }
        public string UserRole { get; set; }

        public long Id
        {
            get { return _id; }
            set { SetAndRaisePropertyIfChanged(ref _id, value); }
        }
        long _id;

        public DateTime EffectiveDateTime
        {
            get { return _effectiveDateTime; }
            set
            {
                // Passes a callback that raises change for EffectiveDateTimeString, which has no
                // field or setter of its own and is computed from this value.
                SetAndRaisePropertyIfChanged(ref _effectiveDateTime, value, ()
                    => RaisePropertyChanged(() => EffectiveDateTimeString));
            }
        }
        DateTime _effectiveDateTime;

        public DateTime ExpiryDateTime
        {
            get { return _expiryDateTime; }
            set
            {
                // Same pattern as EffectiveDateTime, for ExpiryDateTimeString.
                SetAndRaisePropertyIfChanged(ref _expiryDateTime, value, ()
                    => RaisePropertyChanged(() => ExpiryDateTimeString));
            }
        }
        DateTime _expiryDateTime;
        public string EffectiveDateTimeString
        {
            get { return EffectiveDateTime.ToString(format); }
        }

        public string ExpiryDateTimeString
        {
            get { return ExpiryDateTime.ToString(format); }
        }

        public AdhocTaskTypes Reason
        {
            get { return _reason; }
            set { SetAndRaisePropertyIfChanged(ref _reason, value); }
        }
        AdhocTaskTypes _reason;

        public string ReasonString
        {
            get
            {
                // Text comes from the AdhocTask model's static conversion of the Reason value.
                return AdhocTask.ConvertAdhocTaskTypesToString(Reason);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Staff count prefers the Staffs list, falls back to FieldForceIds when Staffs is null,
        /// and stays 0 when both are null; a task with 3 staffs and 5 field force ids shows 3.
        /// </summary>
        public ViewAdhocTaskItemViewModel(AdhocTask adhocTask, bool isCompleted)
        {
            if (adhocTask.Staffs != null)
            {
                StaffCount = adhocTask.Staffs.Count;
            }
            else if (adhocTask.FieldForceIds != null)
            {
                StaffCount = adhocTask.FieldForceIds.Count;
            }

            AdhocTask = adhocTask;
            Id = adhocTask.AdhocEventId;
            Reason = adhocTask.Reason;
            // A null outlet name shows as "NO OUTLET"; an empty name is kept as is.
            OutletName = adhocTask.OutletName ?? "NO OUTLET";
            EventTitle = adhocTask.EventTitle;
            EffectiveDateTime = adhocTask.EffectiveDate;
            ExpiryDateTime = adhocTask.ExpiryDate;
            IsAdhocTaskCompleted = isCompleted;
            ActivationCampaignTitle = adhocTask.ActivationCampaignTitle;
            UserRole = adhocTask.UserRole;
        }

        /// <summary>
        /// Reads Staffs.Count with no null check, so this form expects Staffs to be set; it also
        /// leaves IsAdhocTaskCompleted false and ActivationCampaignTitle null.
        /// </summary>
        public ViewAdhocTaskItemViewModel(AdhocTask adhocTask)
        {
            AdhocTask = adhocTask;
            Id = adhocTask.AdhocEventId;
            Reason = adhocTask.Reason;
            OutletName = adhocTask.OutletName ?? "NO OUTLET";
            EventTitle = adhocTask.EventTitle;
            EffectiveDateTime = adhocTask.EffectiveDate;
            ExpiryDateTime = adhocTask.ExpiryDate;
            StaffCount = adhocTask.Staffs.Count;
            UserRole = adhocTask.UserRole;
        }
        #endregion
    }
}
