/*
 * Wraps one staff rating record for the staff status screen, copying the rating, grader name, date
 * and an audit id from a TransactionManPowerGrade. The constructor that takes a grade passes no
 * parent view model, and RatingDateString is derived from RatingDate.
 */
using System;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class StaffRatingItemViewModel : BaseItemViewModel<StaffStatusViewModel>
    {
        public int UniqueId { get; set; }

        private decimal _rating;

        public decimal Rating
        {
            get { return _rating; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _rating, value);
            }
        }

        private string _graderName;

        public string GraderName
        {
            get { return _graderName; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _graderName, value);
            }
        }

        private DateTime _ratingDate;

        public DateTime RatingDate
        {
            get { return _ratingDate; }
            set
            {
                // Keeps the formatted RatingDateString in step with the underlying date by raising
                // its notification too.
                SetAndRaisePropertyIfChanged(ref _ratingDate, value, () =>
                {
                    RaisePropertyChanged(() => RatingDateString);
                });
            }
        }

        /// <summary>
        /// Two-digit month and day with a four-digit year; in .NET custom formats the "/" becomes
        /// the current culture's date separator.
        /// </summary>
        private readonly string format = "MM/dd/yyyy";
        public string RatingDateString => RatingDate.ToString(format);

        public StaffRatingItemViewModel() { }

        public StaffRatingItemViewModel(TransactionManPowerGrade grade)
        {
            Rating = grade.Rating;
            RatingDate = grade.TransactionDate;
            UniqueId = grade.AuditId;
            GraderName = grade.GraderName;
        }
    }
}
