/*
 * One gradable row with a title, an optional subtitle and a nullable decimal grade that can be
 * stepped up or down in half-point steps through bound commands. The commands are created lazily
 * and call Increase or Decrease, which first treat a missing grade as zero. The title also serves
 * as the row's unique id.
 */
using MvvmCross.Commands;
using Synergy.Base.Core.Interfaces;
using System.Windows.Input;

namespace Synergy.Base.Core.ItemViewModels
{
    public class GradingItemViewModel : BaseItemViewModel, IUniqueIdProvider
    {
        string _title;
        string _subTitle;
        decimal? _gradeValue;
        /// <summary>
        /// Stays false unless the constructor sees a non-blank subtitle or a caller sets it.
        /// </summary>
        bool _isSubTitleAvailable = false;
        bool _isReadOnly;

        public string Title
        {
            get { return _title; }
            set { SetAndRaisePropertyIfChanged(ref _title, value); }
        }

        public string SubTitle
        {
            get { return _subTitle; }
            set { SetAndRaisePropertyIfChanged(ref _subTitle, value); }
        }

        public decimal? GradeValue
        {
            get { return _gradeValue; }
            set { SetAndRaisePropertyIfChanged(ref _gradeValue, value); }
        }

        public bool IsSubTitleAvailable
        {
            get { return _isSubTitleAvailable; }
            set { SetAndRaisePropertyIfChanged(ref _isSubTitleAvailable, value); }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { SetAndRaisePropertyIfChanged(ref _isReadOnly, value); }
        }

        public GradingItemViewModel() {}
        /// <summary>
        /// IsSubTitleAvailable is derived from subTitle: empty or whitespace-only gives false. With
        /// the defaults, the row is read-only and has an empty subtitle.
        /// </summary>
        public GradingItemViewModel(string title, decimal? gradeValue, string subTitle = "", bool isReadonly = true)
        {
            Title = title;
            SubTitle = subTitle;
            GradeValue = gradeValue;
            IsReadOnly = isReadonly;
            IsSubTitleAvailable = !string.IsNullOrWhiteSpace(subTitle);
        }

        ICommand _increaseCommand;

        public ICommand IncreaseCommand =>
            CreateCommand(ref _increaseCommand, () =>
            {
                Increase();
            });

        ICommand _decreaseCommand;

        public ICommand DecreaseCommand =>
            CreateCommand(ref _decreaseCommand, () =>
            {
                Decrease();
            });

        /// <summary>
        /// Null becomes 0, then 0.5 is added unless the grade equals 5.0. For example, null becomes
        /// 0.5, 4.5 becomes 5.0, and 5.0 stays 5.0.
        /// </summary>
        public void Increase()
        {
            if (GradeValue == null)
            {
                GradeValue = 0.0M;
            }

            if (GradeValue != 5.0M)
            {
                GradeValue = GradeValue+0.5M;
            }
        }

        /// <summary>
        /// Null becomes 0 and stays 0. Any nonzero grade drops by 0.5, for example 1.0 to 0.5 and
        /// then to 0.0. At zero, the else branch assigns the same 0, so no notification fires.
        /// </summary>
        public void Decrease()
        {
            if (GradeValue == null)
            {
                GradeValue = 0.0M;
            }

            if (GradeValue !=0.0M)
            {
                GradeValue = GradeValue - 0.5M;
            }
            else
            {
                GradeValue = 0.0M;
            }
        }

        /// <summary>
        /// The title is the id, so two rows with the same title share an id; a null Title throws
        /// here.
        /// </summary>
        public string GetUniqueId() {
            return Title.ToString();
        }
    }
}
