/*
 * A navigation menu entry with a label, an icon, visibility and enabled flags, and the command it
 * runs. The two populating constructors differ only in the icon and the bar flag: without an icon
 * the entry is kept off the bar, with an icon it is shown there. Both start the entry visible and
 * enabled.
 */
using Synergy.Base.Core.ViewModels;
using System;
using System.Windows.Input;

namespace Synergy.Base.Core.ItemViewModels
{
    public class MenuItemViewModel : BaseItemViewModel<BaseViewModel>
    {
        int _id;
        string _label;
        string _icon;
        bool _isVisible;
        bool _isEnable;
        bool _isVisibleOnBar;

        public int Id
        {
            get { return _id; }
            set { SetAndRaisePropertyIfChanged(ref _id, value); }
        }

        public string Label
        {
            get { return _label; }
            set { SetAndRaisePropertyIfChanged(ref _label, value); }
        }

        public string Icon
        {
            get { return _icon; }
            set { SetAndRaisePropertyIfChanged(ref _icon, value); }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { SetAndRaisePropertyIfChanged(ref _isVisible, value); }
        }

        public bool IsEnabled
        {
            get { return _isEnable; }
            set { SetAndRaisePropertyIfChanged(ref _isEnable, value); }
        }

        public bool IsVisibleOnBar
        {
            get { return _isVisibleOnBar; }
            set { SetAndRaisePropertyIfChanged(ref _isVisibleOnBar, value); }
        }

        /// <summary>
        /// A plain auto-property without change notification, so replacing the command after
        /// binding is not announced to the view.
        /// </summary>
        public ICommand MenuCommand { get; set; }

        public MenuItemViewModel() { }
        public MenuItemViewModel(string label, ICommand command)
        {
            Label = label;
            Icon = string.Empty;
            IsVisible = true;
            IsEnabled = true;
            IsVisibleOnBar = false;
            MenuCommand = command;
        }

        public MenuItemViewModel(string label, string icon, ICommand command)
        {
            Label = label;
            Icon = icon;
            IsVisible = true;
            IsEnabled = true;
            IsVisibleOnBar = true;
            MenuCommand = command;
        }

        /// <summary>
        /// Returns null when Icon is null; ToLower uses the current culture.
        /// </summary>
        public string IconLower()
        {
            return Icon?.ToLower();
        }
    }
}
