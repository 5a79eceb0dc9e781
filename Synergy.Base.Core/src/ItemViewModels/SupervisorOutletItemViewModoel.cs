/*
 * Represents one outlet in the supervisor's home list, keeping the Outlet model plus its id and
 * name copied for binding. Both commands hand work to the parent HomeSupervisorViewModel: sharing
 * the address passes this item to the parent's command, while opening details passes the Outlet
 * model itself.
 */
using System.Windows.Input;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class SupervisorOutletItemViewModoel : BaseItemViewModel<HomeSupervisorViewModel>, IHomeItemViewModel
    {
        private Outlet _outlet;

        public Outlet Outlet
        {
            get { return _outlet; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _outlet, value);
            }
        }

        private int _id;
        public int Id
        {
            get { return _id; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _id, value);
            }
        }

        private string _outletName;

        public string OutletName
        {
            get
            {
                return _outletName;
            }
            set
            {
                SetAndRaisePropertyIfChanged(ref _outletName, value);
            }
        }

        private ICommand _shareAddressCommand;
        public ICommand ShareAddressCommand
        {
            get
            {
                return CreateCommand(ref _shareAddressCommand, ShareAddress);
            }
        }

        public void ShareAddress()
        {
            // An item made with the parameterless constructor may have no parent set; this check
            // skips the share in that case.
            if (ParentViewModel != null)
            {
                ParentViewModel.ShareOutletAddressCommand.Execute(this);
            }
        }

        private ICommand _showOutletDetailsCommand;
        public ICommand ShowOutletDetailsCommand
        {
            get
            {
                return CreateCommand(ref _showOutletDetailsCommand, ShowOutletDetails);
            }
        }

        private void ShowOutletDetails()
        {
            ParentViewModel.ShowOutletDetails(Outlet);
        }

        public SupervisorOutletItemViewModoel() { }

        /// <summary>
        /// outlet must be non-null. Id and OutletName are copied once here and do not follow later
        /// changes to Outlet or its properties.
        /// </summary>
        public SupervisorOutletItemViewModoel(HomeSupervisorViewModel parentVm, Outlet outlet) :
            base(parentVm)
        {
            Outlet = outlet;
            Id = outlet.Id;
            OutletName = outlet.Name;
        }
    }
}
