/*
 * A home-screen menu entry tied to its HomeBaseViewModel. It holds the menu type, a text label, an
 * image label and a position index, and each of these raises a change notification when set.
 */
using System;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class HomeMenuItemViewModel : BaseItemViewModel<HomeBaseViewModel>
    {
        int _index;
        HomeMenuTypes _menuType;
        string _label;
        string _imageLabel;

        public int Index
        {
            get { return _index; }
            set { SetAndRaisePropertyIfChanged(ref _index, value); }
        }

        public HomeMenuTypes MenuType
        {
            get { return _menuType; }
            set { SetAndRaisePropertyIfChanged(ref _menuType, value); }
        }

        public string Label
        {
            get { return _label; }
            set { SetAndRaisePropertyIfChanged(ref _label, value); }
        }

        public string ImageLabel
        {
            get { return _imageLabel; }
            set { SetAndRaisePropertyIfChanged(ref _imageLabel, value); }
        }

        public HomeMenuItemViewModel() { }

        /// <summary>
        /// The base constructor stores the parent before these properties are set. Index is not
        /// assigned here and stays 0 unless a caller sets it afterwards.
        /// </summary>
        public HomeMenuItemViewModel(HomeBaseViewModel parentViewModel, HomeMenuTypes menuType, string label, string imageLabel) : base(parentViewModel)
        {
            MenuType = menuType;
            Label = label;
            ImageLabel = imageLabel;
        }
    }
}
