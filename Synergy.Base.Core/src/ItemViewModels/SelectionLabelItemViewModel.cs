/*
 * One selectable label in a SelectionViewModel list. It holds its display text, its position and
 * whether it is selected, and each of these raises change notifications for bindings.
 */
using System;
using MvvmCross.ViewModels;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
	public class SelectionLabelItemViewModel : BaseItemViewModel<SelectionViewModel>
    {
		int _index;
		public int Index
		{
			get => _index;
			set => SetAndRaisePropertyIfChanged(ref _index, value);
		}

		string _label;
		public string Label
		{
			get => _label;
			set => SetAndRaisePropertyIfChanged(ref _label, value);
		}

		bool _isSelected;
		public bool IsSelected
		{
			get => _isSelected;
			set => SetAndRaisePropertyIfChanged(ref _isSelected, value);
		}

		/// <summary>
		/// Leaves the parent unset and keeps every value at its default.
		/// </summary>
		public SelectionLabelItemViewModel() { }

		/// <summary>
		/// Index keeps the position supplied by the caller, and IsSelected defaults to false.
		/// </summary>
		public SelectionLabelItemViewModel(SelectionViewModel parentViewModel, string label, int index, bool isSelected = false) :base(parentViewModel)
        {
			Label = label;
			Index = index;
			IsSelected = isSelected;
        }

    }
}
