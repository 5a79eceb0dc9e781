/*
 * An outlet row on the promoter home screen, holding the Outlet with its id and name copied out,
 * plus a check-in flag. Sharing the address is handed to the parent HomePromoterViewModel with
 * this row as the parameter, and is skipped when no parent is set.
 */
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;
using System.Windows.Input;

namespace Synergy.Base.Core.ItemViewModels
{
    public class HomePromoterOutletItemViewModel : BaseItemViewModel<HomePromoterViewModel>, IHomeItemViewModel
    {
        Outlet _outlet;
        int _id;
        string _outletName;
        bool _isCheckedIn;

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

        public string OutletName
        {
            get { return _outletName; }
            set { SetAndRaisePropertyIfChanged(ref _outletName, value); }
        }

        public bool IsCheckedIn
        {
            get { return _isCheckedIn; }
            set { SetAndRaisePropertyIfChanged(ref _isCheckedIn, value); }
        }

        ICommand _shareAddressCommand;

        public ICommand ShareAddressCommand =>
            CreateCommand(ref _shareAddressCommand, () => 
            {
                ShareAddress();
            });

        public HomePromoterOutletItemViewModel() { }
        /// <summary>
        /// The outlet's Name goes into OutletName. Values are copied once, so later changes to
        /// Outlet do not update them, and a null outlet throws.
        /// </summary>
        public HomePromoterOutletItemViewModel(HomePromoterViewModel parentVm, Outlet outlet) : base(parentVm)
        {
            Outlet = outlet;
            Id = outlet.Id;
            OutletName = outlet.Name;
        }

        public void ShareAddress()
        {
            if (ParentViewModel != null)
            {
                ParentViewModel.ShareOutletAddressCommand.Execute(this);
            }
        }
    }
}
