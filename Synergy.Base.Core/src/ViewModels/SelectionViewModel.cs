/*
 * Lets the user pick one label from a list passed in when this screen is opened, and returns that
 * choice to the caller. Initialize builds the item view models in the background, and each
 * SearchText change schedules a delayed rebuild that filters by case-insensitive substring. Each
 * rebuild publishes a fresh collection to Labels on the foreground. Select clears the old mark,
 * marks the tapped item and closes the screen with the label text and its index.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Navigation;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.ViewModels
{
	public class SelectionViewModel : BaseViewModel<SelectionInput, SelectionOutput>
	{
		readonly IMvxNavigationService _navigation;
		string _searchText;
		ObservableCollection<SelectionLabelItemViewModel> _labels;
		bool _isFilterNoResult;

		public SelectionViewModel(IMvxNavigationService navigation)
		{
			_navigation = navigation;
		}
		
		public override string Title => "Selection";

		public string SearchText
		{
			get => _searchText;

			// Search is passed as the change callback, so a new filter pass is scheduled only when
			// the text actually differs from the stored value.
			set => this.SetAndRaisePropertyIfChanged(ref _searchText, value, Search);
		}
		
		public ObservableCollection<SelectionLabelItemViewModel> Labels
		{
			get => _labels;
			private set => this.SetAndRaisePropertyIfChanged(ref _labels, value);
		}
		
		public bool IsFilterNoResult
		{
			get => _isFilterNoResult;
			set => this.SetAndRaisePropertyIfChanged(ref _isFilterNoResult, value);
		}
		
		ICommand _selectCommand;

		public ICommand SelectCommand => this.CreateCommand<SelectionLabelItemViewModel>(ref _selectCommand, label =>
		{
			Select(label);
		});

		public override async Task Initialize()
		{
			await base.Initialize();
			
			RunInBackground(() => UpdateLabels());
		}

		public void Search()
		{
			var currentText = SearchText;
			RunInBackground(async () =>
			{
				// Typing is debounced by checking the text after 300 ms. If the user types "a"
				// then "ab" quickly, the task started for "a" sees "ab" and skips, so only the
				// last keystroke rebuilds.
				await Task.Delay(300);
				if (currentText == SearchText)
				{
					UpdateLabels();
				}
			});
		}

		public void UpdateLabels()
		{
			var selectionList = InitialParameter.SelectionList;
			var selectedLabelIndex = InitialParameter.SelectedIndex;
			var selectedLabel = InitialParameter.SelectedLabel;

			var searchText = SearchText?.ToLower();
			
			if (selectionList != null && selectionList.Any() && !string.IsNullOrEmpty(searchText))
			{
				selectionList = selectionList.Where(l => l.ToLower().Contains(searchText)).ToList();
			}

			if (selectionList != null && selectionList.Any())
			{
				var labelViewModels = new ObservableCollection<SelectionLabelItemViewModel>();
				for (int i = 0; i < selectionList.Count; i++)
				{
					var label = selectionList[i];
					// The index i is the position in the filtered list, not in the original
					// SelectionList.
					var newLabelViewModel = new SelectionLabelItemViewModel(this, label, i, false);
					labelViewModels.Add(newLabelViewModel);
				}

				// SelectedIndex wins over SelectedLabel and is looked up in the filtered list. For
				// example, index 5 with three matches gives null, so nothing is marked.
				if (selectedLabelIndex.HasValue && selectedLabelIndex >= 0)
				{
					var selectedViewModel = labelViewModels.ElementAtOrDefault(selectedLabelIndex.Value);
					if (selectedViewModel != null)
					{
						selectedViewModel.IsSelected = true;
					}
				}
				else if (!string.IsNullOrEmpty(selectedLabel))
				{
					var selectedViewModel = labelViewModels.FirstOrDefault(i => i.Label == selectedLabel);
					if (selectedViewModel != null)
					{
						selectedViewModel.IsSelected = true;
					}
				}
				
				RunOnForeground(() =>
				{
					Labels = labelViewModels;
					IsFilterNoResult = !labelViewModels.Any();
				});
			}
			else
			{
				RunOnForeground(() =>
				{
					Labels = new ObservableCollection<SelectionLabelItemViewModel>();
					// An empty result counts as "no result" only when a search text was applied,
					// so an empty source with no search shows an empty list.
					IsFilterNoResult = !string.IsNullOrEmpty(searchText);
				});
			}
		}

		public void Select(SelectionLabelItemViewModel selectedLabel)
		{
			if (selectedLabel != null)
			{
				var previouslySelectedLabels = Labels.Where(l => l.IsSelected);
				if (previouslySelectedLabels != null && previouslySelectedLabels.Any())
				{
					foreach (var previouslySelectedLabel in previouslySelectedLabels)
					{
						previouslySelectedLabel.IsSelected = false;
					}
				}
				
				selectedLabel.IsSelected = true;

				var output = new SelectionOutput
				{
					SelectedItem = selectedLabel.Label,
					SelectedIndex = InitialParameter.SelectionList.IndexOf(selectedLabel.Label)
				};
				_navigation.Close(this, output);
			}
		}
	}
}
