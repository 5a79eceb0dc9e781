/*
 * Represents one entry under an outlet in the supervisor's home list, tied to the Outlet model. It
 * is labelled "Merchandisers" when it has no campaign title, and by the campaign title otherwise.
 * The constructor stores the campaign and event ids and titles and picks the displayed Title. The
 * command forwards this item to the parent HomeSupervisorViewModel, and GetUniqueId combines the
 * outlet, event and campaign ids into a key.
 */
using System.Windows.Input;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class SupervisorOutletSubItemViewModel : BaseItemViewModel<HomeSupervisorViewModel>, IUniqueIdProvider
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

        private int? _activationEventId;

        public int? ActivationEventId
        {
            get { return _activationEventId; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _activationEventId, value);
            }
        }

        private string _activationEventTitle;

        public string ActivationEventTitle
        {
            get { return _activationEventTitle; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _activationEventTitle, value);
            }
        }

        private string _activationCampaignTitle;

        public string ActivationCampaignTitle
        {
            get { return _activationCampaignTitle; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _activationCampaignTitle, value);
            }
        }

        private int? _activationCampaignId;

        public int? ActivationCampaignId
        {
            get { return _activationCampaignId; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _activationCampaignId, value);
            }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _title, value);
            }
        }

        public SupervisorOutletSubItemViewModel() { }
        public SupervisorOutletSubItemViewModel(
            HomeSupervisorViewModel parentVm,
            Outlet outlet,
            int? activationCampaignId,
            string activationCampaignTitle,
            int? activationEventId,
            string activationEventTitle) :
            base(parentVm)
        {
            // The campaign and event ids may be null; they are stored as given and feed
            // GetUniqueId.
            Outlet = outlet;
            ActivationCampaignId = activationCampaignId;
            ActivationCampaignTitle = activationCampaignTitle;
            ActivationEventId = activationEventId;
            ActivationEventTitle = activationEventTitle;

            // A null or empty campaign title falls back to the fixed "Merchandisers" label; any
            // other value becomes the title as given.
            if (string.IsNullOrEmpty(activationCampaignTitle))
            {
                Title = "Merchandisers";
            }
            else
            {
                this.Title = ActivationCampaignTitle ?? "";
            }

        }

        private ICommand _showOutletDetailsFromSubCommand;
        public ICommand ShowOutletDetailsFromSubCommand
        {
            get
            {
                return CreateCommand(ref _showOutletDetailsFromSubCommand, ShowOutletDetailsFromSub);
            }
        }

        private void ShowOutletDetailsFromSub()
        {
            // Passes the whole sub-item, so the parent gets its outlet, campaign and event ids
            // together.
            this.ParentViewModel.ShowOutletDetailsFromSub(this);
        }

        /// <summary>
        /// Outlet must be set, because its Id is read here. Null ids interpolate as empty text:
        /// outlet 12 with event 7 and campaign 3 gives "12_7_3", and outlet 12 with neither gives
        /// "12__".
        /// </summary>
        public string GetUniqueId()
        {
            return $"{Outlet.Id}_{ActivationEventId}_{ActivationCampaignId}";
        }
    }
}
