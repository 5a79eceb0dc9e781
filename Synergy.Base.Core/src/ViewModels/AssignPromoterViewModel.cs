/*
 * Runs a screen where the user picks a campaign, then one of its outlets, then a time slot at that
 * outlet, then a promoter, and queues an assignment entry on submit. Initialize loads campaigns
 * through the staff service in the background. When the screen is opened with campaign, outlet and
 * event ids, UpdateCampaignsAsync locks the choices, fills in their names from the cached campaign
 * tree and loads promoters at once. Each Select method builds labels off the UI thread, opens the
 * shared selection page on the UI thread and maps the returned index back to its label list. The
 * name strings act as gates: outlets need a campaign name, slots an outlet name, promoters a slot
 * string, and submit a promoter name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using Acr.UserDialogs;
using MvvmCross.Navigation;
using Xamarin.Essentials;

using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// Receives an AssignPromoterParameter and returns a bool; SubmitAsync closes the screen with
    /// true once an entry is queued.
    /// </summary>
    public class AssignPromoterViewModel : BaseViewModel<AssignPromoterParameter, bool>
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IProjectService _project;
        private readonly IStaffService _staff;
        private readonly IEntryService _entry;

        public AssignPromoterViewModel(IMvxNavigationService navigation, IUserDialogs dialog, IProjectService project, IEntryService entry, IStaffService staff)
        {
            _navigation = navigation;
            _dialog = dialog;
            _project = project;
            _entry = entry;
            _staff = staff;
        }

        #region Properties 
        public override string Title { get => "Assign Promoter"; }

        /// <summary>
        /// Read anew on every access, so it follows whichever project is current at that moment;
        /// .Value needs a current project id to be set.
        /// </summary>
        private long ProjectId { get => _project.GetCurrentProjectId().Value; }

        private int OutletId { get => InitialParameter.OutletId; }

        /// <summary>
        /// Read only on the preset path, after UpdateCampaignsAsync has checked that the parameter
        /// carries a campaign id.
        /// </summary>
        private int ActivationCampaignId { get => InitialParameter.ActivationCampaignId.Value; }

        private int ActivationEventId { get => InitialParameter.ActivationEventId.Value; }

        private DateTime _selectedStartDate;
        public DateTime SelectedStartDate
        {
            get => _selectedStartDate; 
            private set => SetAndRaisePropertyIfChanged(ref _selectedStartDate, value);
        }

        /// <summary>
        /// Set to true by Initialize and back to false when the parameter presets the campaign,
        /// outlet and slot.
        /// </summary>
        private bool _isSelectable = false;
        public bool IsSelectable 
        {
            get => _isSelectable;
            private set => SetAndRaisePropertyIfChanged(ref _isSelectable, value);
        }

        /// <summary>
        /// Holds the cached campaign tree: each CampaignEvent has AssignOutlets, and each outlet
        /// has its AssignDateTime slots.
        /// </summary>
        private List<CampaignEvent> _events;
        public List<CampaignEvent> Campaigns
        { 
            get => _events; 
            private set => SetAndRaisePropertyIfChanged(ref _events, value); 
        }

        private bool _showLoading;
        public bool ShowLoading
        {
            get => _showLoading;
            private set => SetAndRaisePropertyIfChanged(ref _showLoading, value);
        }

        private GenericLabel<CampaignEvent> _selectedEvent;
        public GenericLabel<CampaignEvent> SelectedCampaign
        { 
            get => _selectedEvent; 
            private set => SetAndRaisePropertyIfChanged(ref _selectedEvent, value);
        }

        private GenericLabel<AssignOutlet> _selectedOutlet;
        public GenericLabel<AssignOutlet> SelectedOutlet
        {
            get => _selectedOutlet; 
            private set => SetAndRaisePropertyIfChanged(ref _selectedOutlet, value); 
        }

        private GenericLabel<AssignTimeSlot> _selectedTimeSlot;
        public GenericLabel<AssignTimeSlot> SelectedTimeSlot
        { 
            get => _selectedTimeSlot;  
            private set => SetAndRaisePropertyIfChanged(ref _selectedTimeSlot, value);
        }

        private List<GenericLabel<AssignPromoter>> _promoterList;
        public List<GenericLabel<AssignPromoter>> PromoterList
        { 
            get => _promoterList; 
            private set => SetAndRaisePropertyIfChanged(ref _promoterList, value); 
        }

        private GenericLabel<AssignPromoter> _selectedPromoter;
        public GenericLabel<AssignPromoter> SelectedPromoter
        { 
            get => _selectedPromoter; 
            private set => SetAndRaisePropertyIfChanged(ref _selectedPromoter, value);
        }

        /// <summary>
        /// These name strings are bound for display and also gate the pickers: each picker checks
        /// that the previous name is non-empty before it opens.
        /// </summary>
        private string _selectedEventName;
        public string SelectedCampaignName
        { 
            get => _selectedEventName; 
            set => SetAndRaisePropertyIfChanged(ref _selectedEventName, value);
        }

        private string _selectedOutletName;
        public string SelectedOutletName
        { 
            get => _selectedOutletName;
            set => SetAndRaisePropertyIfChanged(ref _selectedOutletName, value);
        }

        private string _selectedPromoterName;
        public string SelectedPromoterName
        { 
            get => _selectedPromoterName; 
            set => SetAndRaisePropertyIfChanged(ref _selectedPromoterName, value);
        }

        private string _selectedTimeSlotString;
        public string SelectedTimeSlotString
        {
            get => _selectedTimeSlotString; 
            set => SetAndRaisePropertyIfChanged(ref _selectedTimeSlotString, value);
        }
        #endregion


        #region Commands 
        private ICommand _selectOutletCommand;
        /// <summary>
        /// The lambda reads SelectedCampaign when the command runs, so the outlet picker always
        /// uses the campaign chosen last.
        /// </summary>
        public ICommand SelectOutletCommand => CreateCommand(ref _selectOutletCommand, () => SelectOutlet(SelectedCampaign));

        private ICommand _selectPromoterCommand;
        /// <summary>
        /// PromoterList is passed as it stands when the command runs; a later reload does not
        /// change a picker that is already open.
        /// </summary>
        public ICommand SelectPromoterCommand => CreateCommand(ref _selectPromoterCommand, () => SelectPromoter(PromoterList));

        private ICommand _selectEventCommand;
        public ICommand SelectEventCommand => CreateCommand(ref _selectEventCommand, () => SelectCampaign());

        private ICommand _selectTimeSlotCommand;
        public ICommand SelectTimeSlotCommand => CreateCommand(ref _selectTimeSlotCommand, () => SelectTimeSlot(SelectedOutlet));

        private ICommand _submitCommand;
        public ICommand SubmitCommand => CreateCommand(ref _submitCommand, async () => await SubmitAsync());
        #endregion


        public override async Task Initialize()
        {
            await base.Initialize();
            
            IsSelectable = true;

            // Starts each selection as an empty label object instead of null before any choice is
            // made.
            SelectedTimeSlot = new GenericLabel<AssignTimeSlot>();
            SelectedOutlet = new GenericLabel<AssignOutlet>();
            SelectedCampaign = new GenericLabel<CampaignEvent>();

            //Get events after initialization
            RunInBackground(async () =>
            {
                if (IsVisible)
                {
                    _dialog.ShowLoading("Loading Campaigns");
                }
                // The fetch runs inside RunInBackground, so Initialize returns without waiting for
                // the campaign download.
                await FetchAndCacheCampaignsAsync();

                if (IsVisible)
                {
                    _dialog.HideLoading();
                }
            });
        }


        #region Methods

        public async Task UpdateCampaignsAsync()
        {
            // Campaigns is read back from the staff service cache that FetchAndCacheCampaignsAsync
            // has just filled.
            Campaigns = _staff.GetCampaignEvents(ProjectId);

            if (Campaigns.Any())
            {
                // Preset path: it walks from campaign to the outlet matching OutletId, then to the
                // slot matching ActivationEventId. Setting the three names satisfies the later
                // gates, so the user can go straight to choosing a promoter.
                if(InitialParameter?.ActivationCampaignId != null)
                {
                    IsSelectable = false;

                    var campaignEvent = new CampaignEvent();
                    var assignOutlet = new AssignOutlet();
                    var assignTimeSlot = new AssignTimeSlot();

                    campaignEvent = Campaigns.FirstOrDefault(e => e.ActivationCampaignId == ActivationCampaignId);
                    SelectedCampaignName = campaignEvent.CampaignTitle;

                    assignOutlet = campaignEvent.AssignOutlets.FirstOrDefault(e => e.ProjectOutletId == OutletId);
                    SelectedOutletName = assignOutlet.ProjectOutletName;

                    assignTimeSlot = assignOutlet.AssignDateTime.FirstOrDefault(e => e.ActivationEventId == ActivationEventId);
                    SelectedTimeSlotString = GetTimeSlotString(assignTimeSlot.ActivationEventTitle, assignTimeSlot.EffectiveDate, assignTimeSlot.ExpiryDate);
                    // Promoters are fetched for the preset slot's time window, just as
                    // SelectTimeSlot does after a manual choice.
                    await FetchAndCachePromoterAsync(ProjectId, assignTimeSlot.EffectiveDate, assignTimeSlot.ExpiryDate);
                }
            }
        }

        public async Task FetchAndCacheCampaignsAsync()
        {
            // Any passed parameter makes the fetch request available campaigns only; with no
            // parameter the flag is false.
            bool doAvailableOnly = InitialParameter != null;

            // A false result skips UpdateCampaignsAsync, so Campaigns keeps its previous value and
            // the user sees an alert.
            if (await _staff.FetchAndCacheCampaignsAsync(ProjectId, doAvailableOnly))
            {
                await UpdateCampaignsAsync();
            }
            else
            {
                if (IsVisible) { _dialog.Alert("There is no campaign available, contact admin.", "Alert"); }
            }
        }

        public async Task FetchAndCachePromoterAsync(long projectId, DateTime effectiveDate, DateTime expiryDate)
        {
            if (IsVisible)
            {
                _dialog.ShowLoading("Loading Promoters");
            }

            var fetched = await _staff.FetchAndCachePromotersAsync(projectId, effectiveDate, expiryDate);
            // The loading dialog is hidden as soon as the fetch returns, before the result is
            // checked.
            _dialog.HideLoading();

            if (fetched)
            {
                // The fetched promoters are read back from the cache for the current project
                // rather than taken from the fetch call.
                var promoterLabel = _staff.GetAssignPromoters(ProjectId);

                var promoterList = new List<GenericLabel<AssignPromoter>>();
                if (promoterLabel != null && promoterLabel.Any())
                {
                    // Sorted by full name. Each label has four lines: name, ID, IC and status. A
                    // promoter with IsAssigned true shows "Status: Not Available".
                    promoterList.AddRange(promoterLabel.OrderBy(p => p.FullName).Select(p =>
                    {
                        var status = p.IsAssigned ? "Not Available" : "Available";
                        var labelString = p.FullName + "\nID: " + p.AppUserId + "\nIC: " + p.IcNumber + "\nStatus: " + status;
                        return new GenericLabel<AssignPromoter>(p, labelString);
                    }));
                }
                // Set even when the list is empty, so promoters from an earlier slot are replaced.
                PromoterList = promoterList;
            }
            else
            {
                // On a failed fetch, no internet access gives a toast and returns; otherwise the
                // failure is reported as no promoters for the slot.
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    if (IsVisible)
                    {
                        _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("No Internet connection."));
                    }
                    return;
                }
                if (IsVisible)
                {
                    _dialog.Alert("There is no promoter available for this timeslot, contact admin.", "Alert");
                }
            }
        }

        /// <summary>
        /// The parameter is SelectedOutlet at command time; the gate checks only the outlet name
        /// string.
        /// </summary>
        public void SelectTimeSlot(GenericLabel<AssignOutlet> selectedOutlet)
        {
            if(string.IsNullOrEmpty(SelectedOutletName))
            {
                if (IsVisible)
                {
                    _dialog.Alert("Select outlet before choosing time slot.", "Outlet Required");
                }
                return;
            }

            RunInBackground(() =>
            {
                var slotLabels = new List<GenericLabel<AssignTimeSlot>>();
                // Slots are ordered by EffectiveDate so the picker lists them in time order.
                if (selectedOutlet.Value.AssignDateTime != null && selectedOutlet.Value.AssignDateTime.Any())
                {
                    var slotLabelsSource = selectedOutlet.Value.AssignDateTime.OrderBy(s => s.EffectiveDate).Select(s =>
                    {
                        var labelString = GetTimeSlotString(s.ActivationEventTitle, s.EffectiveDate, s.ExpiryDate);
                        return new GenericLabel<AssignTimeSlot>(s, labelString);
                    });
                    
                    slotLabels.AddRange(slotLabelsSource);
                }

                // SelectedLabel passes the current choice so the selection page can mark it.
                var selectionInput = new SelectionInput
                {
                    SelectionList = slotLabels.Select(x => x.Label).ToList(),
                    SelectedLabel = SelectedTimeSlot?.Label
                };

                RunOnForeground(async () =>
                {
                    // A null output leaves the current time slot and promoter list as they are.
                    var selectionOutput = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(selectionInput);
                    if (selectionOutput != null)
                    {
                        //1. Set timeslot 
                        SelectedTimeSlot = slotLabels.ElementAtOrDefault(selectionOutput.SelectedIndex);
                        // The display string is rebuilt from the chosen slot in the same format
                        // that the labels in the list use.
                        SelectedTimeSlotString = GetTimeSlotString(
                            SelectedTimeSlot.Value.ActivationEventTitle, 
                            SelectedTimeSlot.Value.EffectiveDate, 
                            SelectedTimeSlot.Value.ExpiryDate
                        );

                        //2. Fetch and cache promoter API to retrieve list of promoter according to parameters.
                        await FetchAndCachePromoterAsync(
                            ProjectId,
                            SelectedTimeSlot.Value.EffectiveDate, 
                            SelectedTimeSlot.Value.ExpiryDate
                        );
                    }
                });
            });
        }

        /// <summary>
        /// Produces the slot title, a newline, the start's full month name and two-digit day, then
        /// start and end times in 12-hour form with AM/PM. Only the start's date appears, so a slot
        /// ending on a later day shows just its start day.
        /// </summary>
        private string GetTimeSlotString(string slotName, DateTime startDate, DateTime endDate)
        {
            return slotName + "\n" + startDate.ToString("MMMM dd") +
                $" ({startDate:h:mm tt} - {endDate:h:mm tt})";
        }

        /// <summary>
        /// Gated on SelectedCampaignName, which either SelectCampaign or the preset path sets.
        /// </summary>
        public void SelectOutlet(GenericLabel<CampaignEvent> selectedCampaign)
        {
            if(string.IsNullOrEmpty(SelectedCampaignName))
            {
                if (IsVisible)
                {
                    _dialog.Alert("Select Event before choosing outlet.", "Event Required");
                }
                return;
            }

            RunInBackground(() =>
            {
                var outletLabels = new List<GenericLabel<AssignOutlet>>();
                // Outlets are sorted by ProjectOutletName, and that name is also the label text.
                if (selectedCampaign.Value.AssignOutlets != null && selectedCampaign.Value.AssignOutlets.Any())
                {
                    outletLabels.AddRange(selectedCampaign.Value.AssignOutlets.OrderBy(o => o.ProjectOutletName).Select(o =>
                    {
                        return new GenericLabel<AssignOutlet>(o, o.ProjectOutletName);
                    }));
                }

                var selectionInput = new SelectionInput
                {
                    SelectionList = outletLabels.Select(x => x.Label).ToList(),
                    SelectedLabel = SelectedOutlet?.Label
                };

                RunOnForeground(async () =>
                {
                    var selectionOutput = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(selectionInput);
                    if (selectionOutput != null)
                    {
                        // The returned index is looked up in outletLabels, which is the list used
                        // to build the picker entries, so the order matches.
                        SelectedOutlet = outletLabels.ElementAtOrDefault(selectionOutput.SelectedIndex);
                        // Only the outlet changes here; the time slot and promoter list are left
                        // as they were.
                        SelectedOutletName = SelectedOutlet?.Value.ProjectOutletName;
                    }
                });
            });
        }

        /// <summary>
        /// Gated on the slot string, so promoters can be chosen only after a slot has been picked
        /// or preset.
        /// </summary>
        public void SelectPromoter(List<GenericLabel<AssignPromoter>> promoterList)
        {
            if (string.IsNullOrEmpty(SelectedTimeSlotString))
            {
                if (IsVisible)
                {
                    _dialog.Alert("Select Time Slot before choosing promoter.", "Time Slot Required");
                }
                return;
            }

            // A null list becomes an empty one, so the picker opens with no entries.
            promoterList = promoterList ?? new List<GenericLabel<AssignPromoter>>();

            RunInBackground(() =>
            {
                //Create list of user label
                var selectionInput = new SelectionInput
                {
                    SelectionList = promoterList.Select(x => x.Label).ToList(),
                    SelectedLabel = SelectedPromoterName
                };

                //Navigate selection page
                RunOnForeground(async () =>
                {
                    var selectionOutput = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(selectionInput);
                    if (selectionOutput != null)
                    {
                        var selectedPromoter = promoterList.ElementAtOrDefault(selectionOutput.SelectedIndex);
                        // Assigned promoters are listed so the user can see them, but choosing one
                        // only shows an alert and keeps the earlier selection.
                        if (selectedPromoter.Value.IsAssigned)
                        {
                            await _dialog.AlertAsync("Promoter " + selectedPromoter.Value.FullName + " is not available");
                        }
                        else
                        {
                            //Set current promoter
                            SelectedPromoter = promoterList.ElementAtOrDefault(selectionOutput.SelectedIndex);
                            // The promoter name set here is the value that SubmitAsync checks
                            // before it builds an entry.
                            SelectedPromoterName = SelectedPromoter?.Value.FullName;
                        }
                    }
                });
            });
        }

        /// <summary>
        /// This picker has no gate because campaigns are the first choice in the chain.
        /// </summary>
        public void SelectCampaign()
        {
            RunInBackground(() =>
            {
                var campaignLabels = new List<GenericLabel<CampaignEvent>>();
                if (Campaigns != null && Campaigns.Any())
                {
                    // Campaigns are ordered by title, which is also the label text.
                    campaignLabels.AddRange(Campaigns.OrderBy(e => e.CampaignTitle).Select(e =>
                    {
                        return new GenericLabel<CampaignEvent>(e, e.CampaignTitle);
                    }));
                }

                //Create list of campaign labels
                var selectionInput = new SelectionInput
                {
                    SelectionList = campaignLabels.Select(x => x.Label).ToList(),
                    SelectedLabel = SelectedCampaign?.Label
                };

                //Navigate selection page
                RunOnForeground(async () =>
                {
                    var selectionOutput = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(selectionInput);
                    if (selectionOutput != null)
                    {
                        //Set Campaign
                        SelectedCampaign = campaignLabels.ElementAtOrDefault(selectionOutput.SelectedIndex);
                        // Setting the name opens the gate for the outlet picker.
                        SelectedCampaignName = SelectedCampaign.Value.CampaignTitle;
                    }
                });
            });
        }

        /// <summary>
        /// Only the promoter name is checked, and that name can only be set after the earlier gates
        /// have passed.
        /// </summary>
        public async Task SubmitAsync()
        {
            if (string.IsNullOrEmpty(SelectedPromoterName))
            {
                if(IsVisible) { _dialog.Alert("Please key in all the fields", "Notice"); };
                return;
            }

            // The event id comes from the parameter when one is given, otherwise from the selected
            // slot. UserId uses the promoter's FieldForceId, not the AppUserId shown in the label.
            var entry = new AssignPromoterEntry
            {
                ActivationEventId = InitialParameter?.ActivationEventId ?? SelectedTimeSlot?.Value.ActivationEventId,
                UserId = SelectedPromoter.Value.FieldForceId,
                EntryTaskType = Enums.TaskTypes.AssignPromoter,
                TaskDate = DateTime.Now
            };
            
            // The id is generated before the entry is queued.
            entry.GenerateId();
            // The entry is added to the project's queue and the uploader is then notified to send
            // it.
            _entry.UpsertEntryToQueue(ProjectId, entry);
            _entry.NotifyUploader(ProjectId);
            // Closing with true tells the caller that an assignment was queued.
            await _navigation.Close(this, true);
        }
        #endregion

    }
}
