/*
 * One selectable label in a multi-selection list owned by a MultiSelectionViewModel, holding its
 * position and a selected flag that bindings observe.
 */
using Synergy.Base.Core.ViewModels;
using System;

namespace Synergy.Base.Core.ItemViewModels
{
    public class MultiSelectionLabelItemViewModel : BaseItemViewModel<MultiSelectionViewModel>
    {
        int _index;
        string _label;
        bool _isSelected;

        public int Index
        {
            get { return _index; }
            set { SetAndRaisePropertyIfChanged(ref _index, value); }
        }

        public string Label
        {
            get { return _label; }
            set { SetAndRaisePropertyIfChanged(ref _label, value); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetAndRaisePropertyIfChanged(ref _isSelected, value); }
        }

        public MultiSelectionLabelItemViewModel() { }
        /// <summary>
        /// Defaults to unselected; the base constructor stores the parent before the label, index
        /// and selection are set.
        /// </summary>
        public MultiSelectionLabelItemViewModel(MultiSelectionViewModel parentViewModel, string label, int index, bool isSelected = false) : base(parentViewModel)
        {
            Label = label;
            Index = index;
            IsSelected = isSelected;
        }
    }
}
