/*
 * An outlet row on the merchandiser home screen. It wraps an Outlet, copies out its id and name,
 * and adds check-in state and task progress counters. The share-address and show-on-map commands
 * do no work of their own: they pass this row to the matching commands on the parent
 * HomeMerchandiserViewModel, and do nothing when no parent is set.
 */
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;
using System;
using System.Windows.Input;

namespace Synergy.Base.Core.ItemViewModels
{
    public class HomeMerchandiserOutletItemViewModel : BaseItemViewModel<HomeMerchandiserViewModel>, IHomeItemViewModel
    {
        Outlet _outlet;
        int _id;
        string _name;
        DateTime? _lastCheckIn;
        bool _isCheckedIn;
        int _taskCompletedCount;
        /// <summary>
        /// Starts at 1 rather than 0, so a freshly built row has a nonzero task total until a count
        /// is assigned.
        /// </summary>
        int _taskCount = 1;

        public Outlet Outlet
        {
            get { return _outlet; }
            set { SetAndRaisePropertyIfChanged(ref _outlet, value); }
        }

        public int Id
        {
            get { return _id; }
            set { SetAndRaisePropertyIfChanged(ref _id, value); }
        }

        public string Name
        {
            get { return _name; }
            set { SetAndRaisePropertyIfChanged(ref _name, value); }
        }

        public DateTime? LastCheckIn
        {
            get { return _lastCheckIn; }
            set { SetAndRaisePropertyIfChanged(ref _lastCheckIn, value); }
        }

        public bool IsCheckedIn
        {
            get { return _isCheckedIn; }
            set { SetAndRaisePropertyIfChanged(ref _isCheckedIn, value); }
        }

        public int TaskCompletedCount
        {
            get { return _taskCompletedCount; }
            set { SetAndRaisePropertyIfChanged(ref _taskCompletedCount, value); }
        }

        public int TaskCount
        {
            get { return _taskCount; }
            set { SetAndRaisePropertyIfChanged(ref _taskCount, value); }
        }

        ICommand _shareAddressCommand;

        public ICommand ShareAddressCommand =>
            CreateCommand(ref _shareAddressCommand, () =>
            {
                ShareAddress();
            });

        ICommand _showOnMapCommand;

        public ICommand ShowOnMapCommand =>
            CreateCommand(ref _showOnMapCommand, () =>
            {
                ShowOnMap();
            });

        public HomeMerchandiserOutletItemViewModel() { }
        /// <summary>
        /// Id and Name are copied once from the outlet, so replacing Outlet later does not update
        /// them. A null outlet throws.
        /// </summary>
        public HomeMerchandiserOutletItemViewModel(HomeMerchandiserViewModel parentViewModel, Outlet outlet) : base(parentViewModel)
        {
            Outlet = outlet;
            Id = outlet.Id;
            Name = outlet.Name;
        }

        /// <summary>
        /// The null check means items built with the parameterless constructor simply ignore the
        /// command. The parent's command receives this whole row as its parameter.
        /// </summary>
        public void ShareAddress()
        {
            if (ParentViewModel != null)
            {
                ParentViewModel.ShareOutletAddressCommand.Execute(this);
            }
        }

        /// <summary>
        /// Same forwarding as ShareAddress, but to the parent's map command.
        /// </summary>
        public void ShowOnMap()
        {
            if (ParentViewModel != null)
            {
                ParentViewModel.ShowOnMapCommand.Execute(this);
            }
        }
    }
}
