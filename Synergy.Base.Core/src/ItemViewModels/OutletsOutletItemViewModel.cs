/*
 * An outlet row in the outlets list. It holds the Outlet with its id, name and address copied out,
 * and a flag for whether it is planned for today. Share-address and show-on-map are passed to the
 * parent OutletsViewModel with this row as the parameter, and skipped when there is no parent.
 */
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;
using System.Windows.Input;

namespace Synergy.Base.Core.ItemViewModels
{
    public class OutletsOutletItemViewModel : BaseItemViewModel<OutletsViewModel>
    {
        Outlet _outlet;
        int _id;
        string _name;
        string _address;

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

        public string Address
        {
            get { return _address; }
            set { SetAndRaisePropertyIfChanged(ref _address, value); }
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

        /// <summary>
        /// A plain auto-property without change notification; the constructor sets it once from
        /// outlet.IsPlannedOutlet.
        /// </summary>
        public bool IsOutletForToday { get; set; }

        public OutletsOutletItemViewModel() { }
        /// <summary>
        /// A null outlet throws on its first read. The copied values are not refreshed if Outlet is
        /// replaced later.
        /// </summary>
        public OutletsOutletItemViewModel(OutletsViewModel parentViewModel, Outlet outlet) : base(parentViewModel)
        {
            IsOutletForToday = outlet.IsPlannedOutlet;
            Outlet = outlet;
            Id = outlet.Id;
            Name = outlet.Name;
            Address = outlet.LocationAddress;
        }

        public void ShareAddress()
        {
            if(ParentViewModel != null)
            {
                ParentViewModel.ShareOutletAddressCommand.Execute(this);
            }
        }

        /// <summary>
        /// Passes this row to the parent's map command; does nothing without a parent.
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
