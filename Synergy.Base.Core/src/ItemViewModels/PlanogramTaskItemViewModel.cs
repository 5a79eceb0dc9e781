/*
 * Item view model for one planogram in a task list. It holds the planogram item, its entry and a
 * read-only flag. Completion is computed from the entry, so it stays current when the entry is
 * replaced.
 */
using MvvmCross.ViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class PlanogramTaskItemViewModel : BaseItemViewModel<PlanogramTaskViewModel>
    {
        #region Properties

        private PlanogramItem _item;
        public PlanogramItem Item
        {
            get => _item;
            set => SetAndRaisePropertyIfChanged(ref _item, value);
        }

        private PlanogramEntry _entry;
        public PlanogramEntry Entry
        {
            get => _entry;
            // IsCompleted is computed from Entry, so it is re-raised whenever the entry changes.
            set => SetAndRaisePropertyIfChanged(ref _entry, value, () =>
            {
                RaisePropertyChanged(() => IsCompleted);
            });
        }

        private bool _isReadOnly;
        public bool IsReadOnly
        {
            get => _isReadOnly;
            set => SetAndRaisePropertyIfChanged(ref _isReadOnly, value);
        }

        /// <summary>
        /// A null entry counts as not completed; otherwise the entry decides whether every question
        /// has been answered.
        /// </summary>
        public bool IsCompleted => Entry != null && Entry.IsAllQuestionsAnswered();

        #endregion

        #region Constructors

        public PlanogramTaskItemViewModel()
        {
        }

        public PlanogramTaskItemViewModel(PlanogramTaskViewModel parentViewModel, bool isReadOnly,
            PlanogramItem item, PlanogramEntry entry)
            : base(parentViewModel)
        {
            IsReadOnly = isReadOnly;
            Item = item;
            Entry = entry;
        }

        #endregion
    }
}
