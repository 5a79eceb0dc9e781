/*
 * One campaign-event entry under an outlet on the promoter home screen. It keeps the outlet plus
 * the campaign and event ids and titles, and builds a combined display title once. It identifies
 * itself by the outlet, campaign and event ids together. Selecting it passes this item to the
 * parent's SelectOutletCommand.
 */
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;
using System.Windows.Input;

namespace Synergy.Base.Core.ItemViewModels
{
    public class HomePromoterOutletSubItemViewModel : BaseItemViewModel<HomePromoterViewModel>, IUniqueIdProvider
    {
        Outlet _outlet;
        int _activationEventId;
        string _activationEventTitle;
        string _activationCampaignTitle;
        int _activationCampaignId;
        string _title;

        public Outlet Outlet
        {
            get { return _outlet; }
            set { SetAndRaisePropertyIfChanged(ref _outlet, value); }
        }

        public int ActivationEventId
        {
            get { return _activationEventId; }
            set { SetAndRaisePropertyIfChanged(ref _activationEventId, value); }
        }

        public string ActivationEventTitle
        {
            get { return _activationEventTitle; }
            set { SetAndRaisePropertyIfChanged(ref _activationEventTitle, value); }
        }

        public string ActivationCampaignTitle
        {
            get { return _activationCampaignTitle; }
            set { SetAndRaisePropertyIfChanged(ref _activationCampaignTitle, value); }
        }

        public int ActivationCampaignId
        {
            get { return _activationCampaignId; }
            set { SetAndRaisePropertyIfChanged(ref _activationCampaignId, value); }
        }

        public string Title
        {
            get { return _title; }
            set { SetAndRaisePropertyIfChanged(ref _title, value); }
        }

        public HomePromoterOutletSubItemViewModel() { }
        public HomePromoterOutletSubItemViewModel(HomePromoterViewModel parentVm, Outlet outlet, int activationCampaignId, string activationCampaignTitle, int activationEventId, string activationEventTitle) : base(parentVm)
        {
            Outlet = outlet;
            ActivationCampaignId = activationCampaignId;
            ActivationCampaignTitle = activationCampaignTitle;
            ActivationEventId = activationEventId;
            ActivationEventTitle = activationEventTitle;

            // Built from the properties just set: campaign "Summer" and event "Launch" give
            // "Summer - Launch". A null title contributes an empty string. The combined title is
            // not rebuilt if either title changes later.
            Title = ActivationCampaignTitle + " - " + ActivationEventTitle;
        }

        ICommand _selectOutletCommand;
        /// <summary>
        /// The command is typed, but the lambda ignores its argument and always selects this item.
        /// </summary>
        public ICommand SelectOutletCommand =>
            CreateCommand(ref _selectOutletCommand, (HomePromoterOutletSubItemViewModel outlet) =>
            {
                SelectOutlet(this);
            });

        /// <summary>
        /// Requires ParentViewModel to be set; without a parent this throws.
        /// </summary>
        private void SelectOutlet(HomePromoterOutletSubItemViewModel item)
        {
            ParentViewModel.SelectOutletCommand.Execute(item);
        }

        /// <summary>
        /// For example, outlet 12, campaign 3 and event 7 give "12_3_7". Outlet must be non-null.
        /// </summary>
        public string GetUniqueId()
		{
            return $"{Outlet.Id}_{ActivationCampaignId}_{ActivationEventId}";
		}
    }
}
