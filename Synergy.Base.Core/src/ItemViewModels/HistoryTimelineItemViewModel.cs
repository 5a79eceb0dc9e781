/*
 * One entry in a history timeline, with an id, title, subtitle and nullable timestamp, plus a
 * formatted time string that is refreshed whenever Date changes. Instances are built from raw
 * values, from a TransactionHistory record, or from a TaskHistoryItem through a static converter
 * that maps null input to null. The first and last flags are left for the list owner to set, and
 * Id is the unique id.
 */
using Synergy.Base.Core.Interfaces;
using System;

namespace Synergy.Base.Core.ItemViewModels
{
    public class HistoryTimelineItemViewModel : BaseItemViewModel, IUniqueIdProvider
    {
        int _id;
        string _title;
        string _subtitle;
        DateTime? _date;
        bool _isLastItem;
        bool _isFirstItem;

        public int Id
        {
            get { return _id; }
            set { SetAndRaisePropertyIfChanged(ref _id, value); }
        }

        public string Title
        {
            get { return _title; }
            set { SetAndRaisePropertyIfChanged(ref _title, value); }
        }

        public string Subtitle
        {
            get { return _subtitle; }
            set { SetAndRaisePropertyIfChanged(ref _subtitle, value); }
        }

        public DateTime? Date
        {
            get { return _date; }
            set {
                // The callback runs only when the date actually changed. It tells bindings that
                // DateString is stale as well, since DateString has no field of its own.
                SetAndRaisePropertyIfChanged(ref _date, value, () => {
                    RaisePropertyChanged(() => DateString);
                });
            }
        }

        /// <summary>
        /// Formats only the time, with a 1–12 hour and an AM/PM designator. For example, 14:05
        /// gives "2:05 PM" under an English culture. Reading this while Date is null throws because
        /// of .Value.
        /// </summary>
        public string DateString
        {
            get { return Date.Value.ToString("h:mm tt"); }
        }

        public bool IsLastItem
        {
            get { return _isLastItem; }
            set { SetAndRaisePropertyIfChanged(ref _isLastItem, value); }
        }

        public bool IsFirstItem
        {
            get { return _isFirstItem; }
            set { SetAndRaisePropertyIfChanged(ref _isFirstItem, value); }
        }

        public HistoryTimelineItemViewModel() {}

        public HistoryTimelineItemViewModel(int id, string title, string subtitle, DateTime? date)
        {
            Id = id;
            Title = title;
            Subtitle = subtitle;
            Date = date;
        }

        /// <summary>
        /// The transaction's type becomes Title and its staff name becomes Subtitle; a null
        /// transaction throws.
        /// </summary>
        public HistoryTimelineItemViewModel(Models.TransactionHistory transaction)
        {
            Id = transaction.Id;
            Title = transaction.Type;
            Subtitle = transaction.StaffName;
            Date = transaction.TaskDate;
        }

        /// <summary>
        /// Returns null for null input. A missing task type leaves Title null instead of throwing,
        /// because of the ?. operator. Subtitle is never set on this path.
        /// </summary>
        public static HistoryTimelineItemViewModel ConvertToHistoryTimelineItemViewModel(Models.TaskHistoryItem historyItem)
        {
            HistoryTimelineItemViewModel viewModel = null;
            if (historyItem != null)
            {
                viewModel = new HistoryTimelineItemViewModel() {
                    Id = historyItem.TransactionId,
                    Title = historyItem.ProjectTaskType?.TaskDisplayName,
                    Date = historyItem.TransactionDate
                };
            }
            return viewModel;
        }

        public string GetUniqueId() {
            return Id.ToString();
        }
    }
}
