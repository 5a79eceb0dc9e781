/*
 * Drives the screen that creates an ad hoc task for either promoters or merchandisers and queues
 * it for upload. Initialize warms the staff, campaign and outlet caches in the background, and the
 * pickers later read from those caches. The recipient choice sets ForPromoter, which decides both
 * the validation rules and the kind of entry Submit builds. The promoter path is cascaded: a
 * campaign supplies its assigned outlets, and the chosen outlet supplies its time slots. The
 * merchandiser path picks a project outlet and one or more staff. Each single or multi selection
 * screen returns positions or labels that are mapped back to the same lists that were shown, so
 * those lists must keep their order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.Navigation;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// Receives a ViewAdhocTaskParameter that supplies the fallback outlet and the preselected task
    /// type. It closes with true once a task has been queued.
    /// </summary>
    public class CreateAdhocTaskViewModel : BaseViewModel<ViewAdhocTaskParameter, bool>
    {
        public override string Title => "Create AdHoc Task";


        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IProjectService _project;
        private readonly IStaffService _staff;
        private readonly IAuthenticationService _authentication;
        private readonly IAdhocTaskService _adHocTask;
        private readonly IOutletService _outlet;
        private readonly IWorkTaskService _task;
        private readonly IEntryService _entry;

        /// <summary>
        /// Used as the promoter entry's outlet when the chosen assigned outlet has no value,
        /// through its ProjectOutletDetailId.
        /// </summary>
        public Outlet Outlet => InitialParameter.Outlet;
        string _adhocRecipient;
        bool _forPromoter;
        /// <summary>
        /// Both dates start at today's midnight, so start equals end until the user changes one of
        /// them.
        /// </summary>
        DateTime _selectedStartDate = DateTime.Today;
        DateTime _selectedEndDate = DateTime.Today;
        List<CampaignEvent> _events;
        GenericLabel<Outlet> _selectedOutletLabel;
        GenericLabel<Staff> _selectedMemberLabel;
        List<long> _selectedStaffIds;
        string _joinedSelectedStaffNames;
        List<string> _selectedStaffNames;
        GenericLabel<CampaignEvent> _selectedEvent;
        GenericLabel<AssignOutlet> _selectedOutlet;
        GenericLabel<AssignTimeSlot> _selectedTimeSlot;
        string _selectedEventName;
        string _selectedPromoterOutletName;
        string _selectedTimeSlotStrings;
        List<int> _selectedTimeSlotList;
        string _selectedOutletName;

        /// <summary>
        /// Reads Value on the nullable id, so a current project must exist before the campaign or
        /// staff fetches run.
        /// </summary>
        private long ProjectId => _project.GetCurrentProjectId().Value;
        public string SelectedStartDateString => SelectedStartDate.ToString("dd MMMM yyyy");
        public string SelectedStartTimeString => SelectedStartDate.ToString("h:mm tt");
        public string SelectedEndDateString => SelectedEndDate.ToString("dd MMMM yyyy");
        public string SelectedEndTimeString => SelectedEndDate.ToString("h:mm tt");

        /// <summary>
        /// Comes straight from the navigation parameter and does not change while the screen is
        /// open.
        /// </summary>
        public bool IsSelectableAdhocTaskType => InitialParameter.IsSelectableAdhocTaskType;

        public string AdhocReceipient
        {
            get => _adhocRecipient;
            set => SetAndRaisePropertyIfChanged(ref _adhocRecipient, value);
        }

        public bool ForPromoter
        {
            get => _forPromoter;
            private set => SetAndRaisePropertyIfChanged(ref _forPromoter, value);
        }

        public List<CampaignEvent> Campaigns
        {
            get => _events;
            private set => SetAndRaisePropertyIfChanged(ref _events, value);
        }

        /// <summary>
        /// Start date setter. It raises the formatted date and time strings only when the value
        /// actually changes. It also pulls the end forward so the range is never inverted.
        /// </summary>
        public DateTime SelectedStartDate
        {
            get => _selectedStartDate;
            set
            {
                SetAndRaisePropertyIfChanged(ref _selectedStartDate, value, () =>
                {
                    RaisePropertyChanged(() => SelectedStartDateString);
                    RaisePropertyChanged(() => SelectedStartTimeString);
                });

                // Runs even when the start value was unchanged. For example, a start of 10 May
                // 9:00 with an end of 9 May 17:00 moves the end to 10 May 9:00.
                if (SelectedEndDate < SelectedStartDate)
                {
                    SelectedEndDate = SelectedStartDate;
                }
            }
        }

        public DateTime SelectedEndDate
        {
            get => _selectedEndDate;
            set => SetAndRaisePropertyIfChanged(ref _selectedEndDate, value, () =>
             {
                 RaisePropertyChanged(() => SelectedEndDateString);
                 RaisePropertyChanged(() => SelectedEndTimeString);
             });
        }

        public GenericLabel<Outlet> SelectedOutletLabel
        {
            get => _selectedOutletLabel;
            private set => SetAndRaisePropertyIfChanged(ref _selectedOutletLabel, value,
                                                        () => RaisePropertyChanged(() => SelectedOutletName));
        }

        public GenericLabel<Staff> SelectedMemberLabel
        {
            get => _selectedMemberLabel;
            private set => SetAndRaisePropertyIfChanged(ref _selectedMemberLabel, value,
                                                        () => RaisePropertyChanged(() => SelectedMemberName));
        }

        public List<long> SelectedStaffIds
        {
            get => _selectedStaffIds;
            set => SetAndRaisePropertyIfChanged(ref _selectedStaffIds, value);
        }

        /// <summary>
        /// Display form of the staff selection, for example "Ann Lee, Bo Tan", built in
        /// SelectMerchandiser.
        /// </summary>
        public string JoinedSelectedStaffNames
        {
            get => _joinedSelectedStaffNames;
            set => SetAndRaisePropertyIfChanged(ref _joinedSelectedStaffNames, value);
        }

        /// <summary>
        /// Also fed back to the multi selection screen as the preselected labels when the staff
        /// picker reopens.
        /// </summary>
        public List<string> SelectedStaffNames
        {
            get => _selectedStaffNames;
            set => SetAndRaisePropertyIfChanged(ref _selectedStaffNames, value);
        }

        public GenericLabel<CampaignEvent> SelectedCampaign
        {
            get => _selectedEvent;
            private set => SetAndRaisePropertyIfChanged(ref _selectedEvent, value);
        }

        public GenericLabel<AssignOutlet> SelectedOutlet
        {
            get => _selectedOutlet;
            private set => SetAndRaisePropertyIfChanged(ref _selectedOutlet, value);
        }

        public GenericLabel<AssignTimeSlot> SelectedTimeSlot
        {
            get => _selectedTimeSlot;
            private set => SetAndRaisePropertyIfChanged(ref _selectedTimeSlot, value);
        }

        public string SelectedEventName
        {
            get => _selectedEventName;
            set => SetAndRaisePropertyIfChanged(ref _selectedEventName, value);
        }

        public string SelectedPromoterOutletName
        {
            get => _selectedPromoterOutletName;
            set => SetAndRaisePropertyIfChanged(ref _selectedPromoterOutletName, value);
        }

        public string SelectedTimeSlotString
        {
            get => _selectedTimeSlotStrings;
            set => SetAndRaisePropertyIfChanged(ref _selectedTimeSlotStrings, value);
        }

        /// <summary>
        /// Holds the ActivationEventId of each time slot picked in SelectTimeSlot. For promoters,
        /// at least one id is required to pass validation.
        /// </summary>
        public List<int> SelectedActivationEventList
        {
            get => _selectedTimeSlotList;
            set => SetAndRaisePropertyIfChanged(ref _selectedTimeSlotList, value);
        }

        /// <summary>
        /// Shared by both outlet pickers, and SelectTimeSlot uses it as its "outlet chosen" guard.
        /// </summary>
        public string SelectedOutletName
        {
            get => _selectedOutletName;
            set => SetAndRaisePropertyIfChanged(ref _selectedOutletName, value);
        }

        public string SelectedMemberName => SelectedMemberLabel?.Label ?? string.Empty;

        ICommand _selectEventCommand;
        public ICommand SelectEventCommand => CreateCommand(ref _selectEventCommand, () =>
        {
            SelectCampaign();
        });

        ICommand _selectAdhocRecipientCommand;
        public ICommand SelectAdhocRecipientCommand => CreateCommand(ref _selectAdhocRecipientCommand, () =>
        {
            SelectAdhocRecipient();
        });

        ICommand _selectTimeSlotCommand;
        public ICommand SelectTimeSlotCommand => CreateCommand(ref _selectTimeSlotCommand, () =>
        {
            SelectTimeSlot();
        });

        ICommand _selectOutletCommand;
        public ICommand SelectOutletCommand => CreateCommand(ref _selectOutletCommand, () =>
        {
            SelectOutlet();
        });

        ICommand _selectMemberCommand;
        public ICommand SelectMemberCommand => CreateCommand(ref _selectMemberCommand, () =>
        {
            SelectMerchandiser();
        });

        ICommand _selectStartDateCommand;
        /// <summary>
        /// The start date prompt cannot go earlier than today. The end date prompt further down
        /// uses the current start as its minimum.
        /// </summary>
        public ICommand SelectStartDateCommand => CreateCommand(ref _selectStartDateCommand, async () =>
        {
            SelectedStartDate = await DateTimePrompt(DateTime.Today, SelectedStartDate);
        });

        ICommand _selectStartTimeCommand;
        public ICommand SelectStartTimeCommand => CreateCommand(ref _selectStartTimeCommand, async () =>
        {
            // Replaces only the time of day and keeps the current start date.
            SelectedStartDate = await TimePrompt(SelectedStartDate);
        });

        ICommand _selectEndDateCommand;
        public ICommand SelectEndDateCommand => CreateCommand(ref _selectEndDateCommand, async () =>
        {
            SelectedEndDate = await DateTimePrompt(SelectedStartDate, SelectedEndDate);
        });

        ICommand _selectEndTimeCommand;
        public ICommand SelectEndTimeCommand => CreateCommand(ref _selectEndTimeCommand, async () =>
        {
            SelectedEndDate = await TimePrompt(SelectedEndDate);
        });

        ICommand _changeAdHocTaskTypeCommand;
        public ICommand ChangeAdHocTaskTypeCommand => CreateCommand(ref _changeAdHocTaskTypeCommand, () =>
        {
            ChangeAdHocTaskType();
        });

        ICommand _submitCommand;
        public ICommand SubmitCommand => CreateCommand(ref _submitCommand, () =>
        {
            Submit();
        });

        public CreateAdhocTaskViewModel(IMvxNavigationService navigation, IUserDialogs dialog,
                                IProjectService project, IStaffService staff,
                                IAuthenticationService authentication,
                                IAdhocTaskService AdhocTask,
                                IOutletService outlet,
                                IEntryService entry,
                                IWorkTaskService task)
        {
            _navigation = navigation;
            _dialog = dialog;
            _project = project;
            _authentication = authentication;
            _staff = staff;
            _adHocTask = AdhocTask;
            _outlet = outlet;
            _task = task;
            _entry = entry;
        }

        /// <summary>
        /// Shows a date picker followed by a time picker. Cancelling the date picker returns
        /// selectedDate unchanged. If the date is accepted but the time picker is cancelled, the
        /// date as the picker returned it is kept.
        /// </summary>
        private async Task<DateTime> DateTimePrompt(DateTime minDateTime, DateTime selectedDate)
        {
            var date = selectedDate;
            var datePromptConfig = new DatePromptConfig
            {
                Title = "Select Date",
                MinimumDate = minDateTime,
                SelectedDate = selectedDate
            };
            var dateSelection = await _dialog.DatePromptAsync(datePromptConfig, GetCancellationToken());

            if (dateSelection != null && dateSelection.Ok)
            {
                date = dateSelection.SelectedDate;
                date = await TimePrompt(date);
            }

            return date;
        }

        /// <summary>
        /// Keeps the date part of dateTime and replaces only its time. For example, 12 Jun 08:00
        /// with 14:30 chosen gives 12 Jun 14:30. Cancel or a null result returns the input
        /// unchanged.
        /// </summary>
        private async Task<DateTime> TimePrompt(DateTime dateTime)
        {
            var date = dateTime;
            var timePromptConfig = new TimePromptConfig
            {
                SelectedTime = date.TimeOfDay
            };
            var timeSelection = await _dialog.TimePromptAsync(timePromptConfig, GetCancellationToken());

            if (timeSelection != null && timeSelection.Ok)
            {
                // Date drops the old time, so adding the picked TimeSpan cannot carry over
                // leftover minutes.
                date = date.Date + timeSelection.SelectedTime;
            }

            return date;
        }

        string _adHocTaskTitle;
        string _selectedAdHocTaskType;
        string _instruction;

        public string AdHocTaskTitle
        {
            get => _adHocTaskTitle;
            private set => SetAndRaisePropertyIfChanged(ref _adHocTaskTitle, value);
        }
        public string SelectedAdHocTaskType
        {
            get => _selectedAdHocTaskType;
            private set => SetAndRaisePropertyIfChanged(ref _selectedAdHocTaskType, value);
        }
        public string Instruction
        {
            get => _instruction;
            private set => SetAndRaisePropertyIfChanged(ref _instruction, value);
        }

        /// <summary>
        /// Loading hides the submit button and shows the uploading indicator. Completed hides both,
        /// and Input shows only submit.
        /// </summary>
        AdhocTaskViewStates _viewState;
        public AdhocTaskViewStates ViewState
        {
            get => _viewState;
            private set => SetAndRaisePropertyIfChanged(ref _viewState, value, () =>
            {
                RaisePropertyChanged(() => IsSubmitVisible);
                RaisePropertyChanged(() => IsUploading);
            });
        }

        public bool IsUploading => ViewState == AdhocTaskViewStates.Loading;
        public bool IsSubmitVisible => ViewState == AdhocTaskViewStates.Input;

        /// <summary>
        /// The base initialization runs first, so InitialParameter is available here. If there is
        /// no current project, nothing is prefilled or fetched.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();

            RunOnForeground(() =>
            {
                var projectId = _project.GetCurrentProjectId();

                if (projectId != null)
                {
                    var supervisorId = _authentication.GetSignedInProfile().Id;

                    // AdhocTaskTypes.All means no preselection, so the type stays empty and must
                    // be chosen before validation passes.
                    SelectedAdHocTaskType = InitialParameter.SelectedAdhocTaskType != AdhocTaskTypes.All
                             ? AdhocTask.ConvertAdhocTaskTypesToString(InitialParameter.SelectedAdhocTaskType)
                             : "";

                    // The three fetches run one after another in the background. The campaign
                    // fetch may show an alert before outlets are fetched.
                    RunInBackground(async () =>
                    {
                        await FetchAndCacheStaffs();

                        await FetchAndCacheCampaigns();

                        await _outlet.FetchAndCacheProjectOutletsIfNeeded(projectId.Value, supervisorId, true);
                    });
                }
            });
        }

        /// <summary>
        /// Checks the fields that the chosen recipient needs. Promoters need a recipient, at least
        /// one activation event, a title, a type and an instruction, and their dates are not
        /// compared. Merchandisers need a recipient, a title, at least one staff id, a type, an
        /// instruction, and a start that is not after the end.
        /// </summary>
        public bool IsAdhocValid()
        {
            if (ForPromoter)
            {
                if (string.IsNullOrEmpty(AdhocReceipient) ||
                  SelectedActivationEventList == null ||
                  !SelectedActivationEventList.Any() ||
                  string.IsNullOrEmpty(AdHocTaskTitle) ||
                  string.IsNullOrEmpty(SelectedAdHocTaskType) ||
                  string.IsNullOrEmpty(Instruction))
                {
                    return false;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(AdhocReceipient) ||
                   string.IsNullOrEmpty(AdHocTaskTitle) ||
                    SelectedStaffIds == null ||
                    !SelectedStaffIds.Any() ||
                    string.IsNullOrEmpty(SelectedAdHocTaskType) ||
                    SelectedStartDate > SelectedEndDate ||
                    string.IsNullOrEmpty(Instruction))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Submit is async void, so its caller cannot await it. Only the alert is awaited. Queueing
        /// and closing happen without reporting a result back.
        /// </summary>
        public async void Submit()
        {
            if (!IsAdhocValid())
            {
                // The alert is shown only while the view is visible. Otherwise an invalid submit
                // returns silently.
                if (IsVisible)
                {
                    await _dialog.AlertAsync("Please key in all the details", "Alert");
                }
                return;
            }

            var projectId = _project.GetCurrentProjectId();
            // A missing project also returns before ViewState changes, so the screen stays in its
            // input state.
            if (projectId == null) return;

            // Switches to Loading before the entry is built, which hides the submit button.
            ViewState = AdhocTaskViewStates.Loading;

            var hostId = _authentication.GetSignedInProfile().Id;


            AdhocForSubmitEntry entry = null;
            if (ForPromoter)
            {
                // Promoter entries carry the picked ActivationEventIds instead of staff ids. The
                // outlet id comes from the chosen assigned outlet, or from the parameter's outlet
                // when that has no value.
                entry = new AdhocForSubmitPromoterEntry
                {
                    EventTitle = AdHocTaskTitle,
                    TaskProjectId = projectId.Value,
                    EntryTaskType = TaskTypes.AdhocTask,
                    ProjectOutletId = SelectedOutlet.Value?.ProjectOutletId ?? Outlet.ProjectOutletDetailId,
                    HostId = hostId,
                    Reason = AdhocTask.ConvertToAdhocTaskTypes(SelectedAdHocTaskType),
                    ActivationEventIds = SelectedActivationEventList,
                    Instruction = Instruction,
                    EffectiveDate = SelectedStartDate,
                    ExpiryDate = SelectedEndDate
                };
                // The id is generated before queueing, so the queued entry already has its
                // identity.
                entry.GenerateId();
            }

            else
            {
                entry = new AdhocForSubmitEntry
                {
                    EventTitle = AdHocTaskTitle,
                    TaskProjectId = projectId.Value,
                    EntryTaskType = TaskTypes.AdhocTask,
                    ProjectOutletId = SelectedOutletLabel?.Value?.Id,
                    HostId = hostId,
                    Reason = AdhocTask.ConvertToAdhocTaskTypes(SelectedAdHocTaskType),
                    StaffIds = SelectedStaffIds,
                    Instruction = Instruction,
                    EffectiveDate = SelectedStartDate,
                    ExpiryDate = SelectedEndDate
                };
                entry.GenerateId();
            }

            // Upload does not happen here. The entry is upserted into the project's queue and the
            // uploader is notified to process it later.
            _entry.UpsertEntryToQueue(projectId.Value, entry);

            _entry.NotifyUploader(projectId.Value);

            // Shows the Completed state for one second, then closes the screen with true.
            RunOnForeground(async () =>
            {
                ViewState = AdhocTaskViewStates.Completed;

                await Task.Delay(1000);

                await _navigation.Close(this, true);
            });
        }

        /// <summary>
        /// Offers the project's ad hoc task types. A null or empty list opens no picker. Cancelling
        /// the picker leaves the current type unchanged.
        /// </summary>
        public void ChangeAdHocTaskType()
        {
            var projectId = _project.GetCurrentProjectId();

            if (projectId != null)
            {
                var types = _adHocTask.GetAdHocTaskTypes(projectId.Value);

                if (types != null && types.Any())
                {
                    var input = new SelectionInput
                    {
                        SelectionList = types,
                        SelectedLabel = SelectedAdHocTaskType
                    };

                    RunOnForeground(async () =>
                    {
                        var output = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(input);
                        if (output != null)
                        {
                            // The returned index points into the same types list that was shown.
                            // ElementAtOrDefault yields null for an index outside it.
                            SelectedAdHocTaskType = types.ElementAtOrDefault(output.SelectedIndex);
                        }
                    });
                }
            }


        }

        /// <summary>
        /// Builds the merchandiser outlet picker. Index 0 is always the "Not Outlet Specific"
        /// entry, so the project outlets start at index 1. For example, outlets B and A give [Not
        /// Outlet Specific, A, B], and index 2 maps back to B.
        /// </summary>
        public void SelectMerchandiserOutlet()
        {
            var projectId = _project.GetCurrentProjectId();
            var originalOutlet = SelectedOutletLabel;

            if (projectId != null)
            {
                var outletLabels = new List<GenericLabel<Outlet>>
                {
                    new GenericLabel<Outlet>(null,"Not Outlet Specific"),
                };
                var outlets = _outlet.GetOutlets(projectId.Value);
                if (outlets != null && outlets.Any())
                {

                    // Outlets are sorted by name before labels are made. The label list below is
                    // projected from this same list, so indexes line up.
                    outletLabels.AddRange(outlets.OrderBy(o => o.Name)
                                                  .Select(o => new GenericLabel<Outlet>(o, o.Name)));
                }

                var input = new SelectionInput
                {
                    SelectionList = outletLabels.Select(x => x.Label).ToList(),
                    SelectedLabel = originalOutlet?.Label
                };
                RunOnForeground(async () =>
                {
                    var output = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(input);
                    if (output != null)
                    {

                        SelectedOutletLabel = outletLabels.ElementAtOrDefault(output.SelectedIndex);
                        SelectedOutletName = SelectedOutletLabel.Label;

                    }
                });
            }
        }

        /// <summary>
        /// Offers the two fixed recipient kinds. Only the exact string "PROMOTER" sets ForPromoter.
        /// Switching recipient does not clear selections made for the other path.
        /// </summary>
        public void SelectAdhocRecipient()
        {
            RunInBackground(() =>
            {
                var types = new List<string> { "PROMOTER", "MERCHANDISER" };
                var input = new SelectionInput
                {
                    SelectionList = types,
                    SelectedLabel = AdhocReceipient
                };
                RunOnForeground(async () =>
                {
                    var output = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(input);
                    if (output != null)
                    {
                        AdhocReceipient = types.ElementAtOrDefault(output.SelectedIndex);

                        if (AdhocReceipient == "PROMOTER")
                        {
                            ForPromoter = true;
                        }
                        else
                        {
                            ForPromoter = false;
                        }

                    }
                });
            });

        }

        /// <summary>
        /// Builds the staff multi picker from the cached project staff, sorted by full name. It
        /// passes the previous names back so they appear preselected.
        /// </summary>
        public void SelectMerchandiser()
        {
            RunInBackground(() =>
            {
                var projectId = _project.GetCurrentProjectId();

                if (projectId != null)
                {
                    var staffLabels = new List<GenericLabel<Staff>>();
                    var members = _staff.GetStaffs(projectId.Value);
                    if (members != null && members.Any())
                    {
                        staffLabels.AddRange(members.OrderBy(o => o.FullName)
                             .Select(o => new GenericLabel<Staff>(o, o.FullName)));
                    }
                    var input = new MultiSelectionInput
                    {
                        SelectionList = staffLabels.Select(x => x.Label).ToList(),
                        SelectedLabels = SelectedStaffNames
                    };

                    RunOnForeground(async () =>
                    {
                        var output = await _navigation.Navigate<MultiSelectionViewModel, MultiSelectionInput, MultiSelectionOutput>(input);

                        if (output != null)
                        {
                            var selectedItemStrings = output.SelectedItems;
                            var selectedStaffId = new List<long>();
                            var selectedStaffName = new List<string>();

                            // Each returned label is matched back to a staff member by full name.
                            // When two staff share a full name, each such selection resolves to
                            // the first one in members.
                            foreach (var selectedItem in selectedItemStrings)
                            {
                                var selectedMemberDescription = members.First(m => m.FullName == selectedItem);
                                var staffId = selectedMemberDescription.FieldForceId;
                                var staffName = selectedMemberDescription.FullName;

                                selectedStaffId.Add(staffId);
                                selectedStaffName.Add(staffName);
                            }
                            // Replaces all three selection properties together, so the ids, the
                            // joined text and the name list stay in step.
                            SelectedStaffIds = selectedStaffId;
                            JoinedSelectedStaffNames = string.Join(", ", selectedStaffName);
                            SelectedStaffNames = selectedStaffName;
                        }

                    });
                }
            });
        }

        /// <summary>
        /// Routes on the recipient string rather than ForPromoter. Any value other than "PROMOTER",
        /// including null, opens the merchandiser outlet picker.
        /// </summary>
        public void SelectOutlet()
        {
            if (AdhocReceipient == "PROMOTER")
            {
                SelectPromoterOutlet();
            }
            else
            {
                SelectMerchandiserOutlet();
            }
        }

        /// <summary>
        /// The outlets come from the selected campaign's assigned outlets, so a campaign must be
        /// chosen first. SelectedEventName is only set by SelectCampaign.
        /// </summary>
        public async void SelectPromoterOutlet()
        {
            if (string.IsNullOrEmpty(SelectedEventName))
            {
                if (IsVisible)
                {
                    await _dialog.AlertAsync("Select Event before choosing outlet.", "Event Required");
                }

                return;
            }


            RunInBackground(() =>
            {
                var outletLabels = new List<GenericLabel<AssignOutlet>>();
                // A campaign with no assigned outlets produces an empty picker rather than an
                // alert.
                if (SelectedCampaign.Value.AssignOutlets != null && SelectedCampaign.Value.AssignOutlets.Any())
                {
                    outletLabels.AddRange(SelectedCampaign.Value.AssignOutlets.OrderBy(o => o.ProjectOutletName)
                                                  .Select(o => new GenericLabel<AssignOutlet>(o, o.ProjectOutletName)));
                }

                var input = new SelectionInput
                {
                    SelectionList = outletLabels.Select(x => x.Label).ToList(),
                    SelectedLabel = SelectedOutlet?.Label
                };
                RunOnForeground(async () =>
                {
                    var output = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(input);
                    if (output != null)
                    {
                        SelectedOutlet = outletLabels.ElementAtOrDefault(output.SelectedIndex);
                        // Stores the outlet's ProjectOutletName, which also unlocks
                        // SelectTimeSlot.
                        SelectedOutletName = SelectedOutlet?.Value.ProjectOutletName;

                    }
                });
            });
        }

        /// <summary>
        /// Reads campaigns from the staff service's cache without a network call.
        /// FetchAndCacheCampaigns calls it after a successful fetch.
        /// </summary>
        public void UpdateCampaign()
        {
            Campaigns = _staff.GetCampaignEvents(ProjectId);
        }


        /// <summary>
        /// Passes showLoading as true to the service. On failure, an alert is shown only while
        /// visible, and its text tells merchandiser users to ignore it.
        /// </summary>
        public async Task FetchAndCacheCampaigns()
        {
            var showLoading = true;

            if (await _staff.FetchAndCacheCampaignsAsync(ProjectId, showLoading))
            {
                UpdateCampaign();
            }
            else if (IsVisible)
            { 
                        await _dialog.AlertAsync("There is no campaign available, contact admin.(Ignore if assigning Adhoc Task for Merchandiser)", "Alert");
            }
        }

        /// <summary>
        /// Only fills the staff cache. SelectMerchandiser later reads it through GetStaffs.
        /// </summary>
        public async Task FetchAndCacheStaffs()
        {
            await _staff.FetchAndCacheStaffIfNeeded(ProjectId);
        }

        /// <summary>
        /// Requires an outlet name first. The slots come from the selected assigned outlet's
        /// AssignDateTime, sorted by effective date. No previous selection is passed in, so each
        /// confirmed pick replaces the activation event list entirely.
        /// </summary>
        public async void SelectTimeSlot()
        {
            if (string.IsNullOrEmpty(SelectedOutletName))
            {
                if (IsVisible)
                {
                    await _dialog.AlertAsync("Select outlet before choosing time slot.", "Outlet Required");
                }

                return;
            }


            var timeSlotLabels = new List<GenericLabel<AssignTimeSlot>>();


            // If the selected outlet has no slots, an empty picker is shown.
            if (SelectedOutlet?.Value.AssignDateTime != null && SelectedOutlet.Value.AssignDateTime.Any())
            {
                var slots = SelectedOutlet.Value.AssignDateTime
                                                      .OrderBy(s => s.EffectiveDate)
                                                      .Select(s => new GenericLabel<AssignTimeSlot>(s, GetTimeSlotString(s.ActivationEventTitle, s.EffectiveDate, s.ExpiryDate)));
                timeSlotLabels.AddRange(slots);
            }


            var input = new MultiSelectionInput
            {
                SelectionList = timeSlotLabels.Select(x => x.Label).ToList()
            };

            RunOnForeground(async () =>
            {
                var output = await _navigation.Navigate<MultiSelectionViewModel, MultiSelectionInput, MultiSelectionOutput>(input);
                if (output != null)
                {
                    SelectedActivationEventList = new List<int>();

                    var selectedTimeSlotLabels = new List<string>();
                    foreach (var selectedItem in output.SelectedItems)
                    {
                        // Matches each returned label by rebuilding the slot strings. Two slots
                        // with the same title and times resolve to the first one.
                        var selectedTimeSlot = SelectedOutlet.Value.AssignDateTime.First(t => GetTimeSlotString(t.ActivationEventTitle, t.EffectiveDate, t.ExpiryDate) == selectedItem);
                        SelectedActivationEventList.Add(selectedTimeSlot.ActivationEventId);
                        selectedTimeSlotLabels.Add(GetTimeSlotString(selectedTimeSlot.ActivationEventTitle, selectedTimeSlot.EffectiveDate, selectedTimeSlot.ExpiryDate));
                    }
                    // Each label already contains a newline, so joining with another newline
                    // stacks whole slot blocks.
                    SelectedTimeSlotString = string.Join("\n", selectedTimeSlotLabels);
                }
            });
        }

        /// <summary>
        /// Formats a slot as its title on one line, then the start day and time range. For example,
        /// "Roadshow" from 5 March 10:00 to 18:00 gives "Roadshow", a newline, then "March 05
        /// (10:00 AM - 6:00 PM)". The end's date is not shown.
        /// </summary>
        string GetTimeSlotString(string slotName, DateTime startDate, DateTime endDate)
        {
            return $"{slotName}\n{startDate.ToString("MMMM dd")} ({string.Format($"{startDate:h:mm tt} - {endDate:h:mm tt}")})";
        }

        /// <summary>
        /// Lists the cached campaigns sorted by title. Choosing a campaign sets both the label and
        /// SelectedEventName. A previously chosen outlet or time slot is not reset when the
        /// campaign changes.
        /// </summary>
        public void SelectCampaign()
        {
            RunInBackground(() =>
            {
                var eventLabels = new List<GenericLabel<CampaignEvent>>();
                if (Campaigns != null && Campaigns.Any())
                {
                    eventLabels.AddRange(Campaigns.OrderBy(e => e.CampaignTitle)
                                                  .Select(e => new GenericLabel<CampaignEvent>(e, e.CampaignTitle)));
                }

                var input = new SelectionInput
                {
                    SelectionList = eventLabels.Select(x => x.Label).ToList(),
                    SelectedLabel = SelectedCampaign?.Label
                };
                RunOnForeground(async () =>
                {
                    var output = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(input);
                    if (output != null)
                    {
                        SelectedCampaign = eventLabels.ElementAtOrDefault(output.SelectedIndex);
                        // The event name comes from the campaign title and is what
                        // SelectPromoterOutlet checks before opening its picker.
                        SelectedEventName = SelectedCampaign.Value.CampaignTitle;
                    }
                });
            });
        }
    }
}
