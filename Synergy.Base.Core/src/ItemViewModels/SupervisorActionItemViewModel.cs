/*
 * Pairs a SupervisorActions value with the label shown for it in a list of supervisor actions on
 * the outlet details screen. Neither constructor passes a parent view model to the base class; the
 * two-argument one only sets the action and its text.
 */
using System;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class SupervisorActionItemViewModel : BaseItemViewModel<OutletDetailsViewModel>
    {

        private SupervisorActions _action;
        public SupervisorActions Action
        {
            get { return _action; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _action, value);
            }
        }

        private string _label;
        public string Label
        {
            get { return _label; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _label, value);
            }
        }

        public SupervisorActionItemViewModel(SupervisorActions action, string text)
        {
            Action = action;
            Label = text;
        }


        public SupervisorActionItemViewModel()
        {
        }
    }
}
