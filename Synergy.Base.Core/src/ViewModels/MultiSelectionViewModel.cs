/*
 * Shows the labels passed in as a checklist and pre-selects those listed in the input's selected
 * labels. Tapping a label flips its selection and records that something changed. On back, a
 * changed list closes the screen with the selected labels and their original indexes. An unchanged
 * list falls back to the default back behaviour.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// Takes a MultiSelectionInput and returns a MultiSelectionOutput, but only when the selection
    /// was changed.
    /// </summary>
    public class MultiSelectionViewModel : BaseViewModel<MultiSelectionInput, MultiSelectionOutput>
    {
        readonly IMvxNavigationService _navigation;

        public MultiSelectionViewModel(IMvxNavigationService navigation)
        {
            _navigation = navigation;
        }

        public override string Title => "Multiple Selection";

        ObservableCollection<MultiSelectionLabelItemViewModel> _labels;
        public ObservableCollection<MultiSelectionLabelItemViewModel> Labels
        {
            get => _labels;
            private set => SetAndRaisePropertyIfChanged(ref _labels, value);
        }

        List<string> _multiSelectedLabels;
        public List<string> MultiSelectedLabel
        {
            get => _multiSelectedLabels;
            private set => SetAndRaisePropertyIfChanged(ref _multiSelectedLabels, value);
        }

        List<int> _multiSelectedIndex;
        public List<int> MultiSelectedIndex
        {
            get => _multiSelectedIndex;
            private set => SetAndRaisePropertyIfChanged(ref _multiSelectedIndex, value);
        }

        bool _isFilterNoResult;
        public bool IsFilterNoResult
        {
            get => _isFilterNoResult;
            set => SetAndRaisePropertyIfChanged(ref _isFilterNoResult, value);
        }

        ICommand _selectCommand;
        public ICommand SelectCommand => CreateCommand<MultiSelectionLabelItemViewModel>(ref _selectCommand, label => Select(label));

        /// <summary>
        /// Set by any tap, so selecting and then deselecting the same label still counts as changed
        /// and still produces output.
        /// </summary>
        private bool _isChanged;
        public bool IsChanged
        {
            get => _isChanged;
            set => SetAndRaisePropertyIfChanged(ref _isChanged, value);
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // The label items are built off the UI thread. UpdateLabels assigns them back on the
            // foreground.
            this.RunInBackground(() => UpdateLabels());
        }

        public void UpdateLabels()
        {
            var labels = InitialParameter.SelectionList;
            var selectedLabels = InitialParameter.SelectedLabels;

            if (labels != null && labels.Any())
            {
                ObservableCollection<MultiSelectionLabelItemViewModel> newLabels = new ObservableCollection<MultiSelectionLabelItemViewModel>();

                // Each item keeps its position in the input list as its index. For the list
                // ["A","B","C"] with selected ["B"], only index 1 starts selected.
                for (var i = 0; i < labels.Count; i++)
                {
                    if (selectedLabels == null)
                    {
                        newLabels.Add(new MultiSelectionLabelItemViewModel(this, labels[i], i, false));
                    }
                    else
                    {
                        // Matching is by label string, so a label that appears twice in the list
                        // is pre-selected at both positions.
                        var selected = selectedLabels.Contains(labels[i]);
                        newLabels.Add(new MultiSelectionLabelItemViewModel(this, labels[i], i, selected));
                    }
                }

                this.RunOnForeground(() =>
                {
                    Labels = newLabels;
                    IsFilterNoResult = !Labels.Any();
                });
            }
            else
            {
                // With no labels, an empty collection is still assigned, so Labels is not left
                // null.
                this.RunOnForeground(() => Labels = new ObservableCollection<MultiSelectionLabelItemViewModel>());
            }
        }

        public void Select(MultiSelectionLabelItemViewModel selectedLabel)
        {
            if (selectedLabel != null)
            {
                selectedLabel.IsSelected = !selectedLabel.IsSelected;
                IsChanged = true;
            }
        }

        /// <summary>
        /// Returning true after PrepareOutput closes the screen with the selection. Otherwise the
        /// default back runs and no output is produced.
        /// </summary>
        public override bool OnBack()
        {
            if (IsChanged)
            {
                PrepareOutput();
                return true;
            }
            else
            {
                return base.OnBack();
            }
        }

        public void PrepareOutput()
        {
            // Both lists come from the same selected items in display order, so SelectedItems[k]
            // and SelectedIndexes[k] describe the same label.
            MultiSelectionOutput Output = new MultiSelectionOutput
            {
                SelectedItems = Labels.Where(l => l.IsSelected).Select(l => l.Label).ToList(),
                SelectedIndexes = Labels.Where(l => l.IsSelected).Select(l => l.Index).ToList()
            };

            _navigation.Close(this, Output);
        }
    }
}
