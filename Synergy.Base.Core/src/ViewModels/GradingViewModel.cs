/*
 * Shows or records a ten-criterion grade for one promoter at an outlet. Initialize first reads the
 * cached grade weightage and asks the task service to fetch and cache it again, re-reading the
 * cache on success. It then either loads a stored rating, when the parameter carries an audit id,
 * or builds a blank form with every criterion at 2.5. In editable mode it also loads the day's
 * campaign groups of promoters. The user picks a campaign, then a promoter within it, through the
 * selection screen, and choosing a campaign clears the promoter. Submit checks the form, builds an
 * entry from the flattened grades in fixed order, queues it, notifies the uploader and closes with
 * true.
 */
using Acr.UserDialogs;
using MvvmCross.Navigation;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ValueConfigHelper = Synergy.Base.Core.Utilities.ValueConfigHelper;

namespace Synergy.Base.Core.ViewModels
{
	/// <summary>
	/// The bool result is the value passed to Close, which Submit sets to true once the entry has
	/// been handled in the background.
	/// </summary>
	public class GradingViewModel : BaseViewModel<GradingViewModelParameter, bool>
	{
		private readonly IMvxNavigationService _navigation;
		private readonly IProjectService _project;
		private readonly IStaffService _staff;
		private readonly IUserDialogs _dialog;
		private readonly IAuthenticationService _auth;
		private readonly IEntryService _entry;
		private readonly IWorkTaskService _task;

		/// <summary>
		/// Three groups of grading rows, flattened in order by IsGradingIncomplete and Submit, so
		/// their order defines which grade maps to which entry field.
		/// </summary>
		private List<GroupedItemViewModel<GradingHeaderItemViewModel, GradingItemViewModel>> _gradingItems;
		/// <summary>
		/// One group per campaign, with the campaign in the header and its selectable promoters as
		/// the items; it stays null in read-only mode.
		/// </summary>
		private List<GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>> _promoters;
		private DateTime _gradingDate;
		private string _averageGrading;
		/// <summary>
		/// Filled only from a stored rating; Submit sends the weightage id of the loaded
		/// GradeWeightage instead.
		/// </summary>
		private int _gradeWeightageId;
		private GenericLabel<StaffHeaderItemViewModel> _selectedCampaignLabel;
		private ICommand _changeCampaignCommand;
		private ICommand _submitCommand;
		private GenericLabel<StaffInOutletItemViewModel> _selectedPromoterLabel;
		private string _signee;
		private ICommand _changePromoterCommand;
		private string _graderName;

		public GradingViewModel(IMvxNavigationService navigation, IUserDialogs dialog, IStaffService staff, IProjectService project, IAuthenticationService auth, IEntryService entry, IWorkTaskService task)
		{
			_navigation = navigation;
			_dialog = dialog;
			_staff = staff;
			_project = project;
			_auth = auth;
			_entry = entry;
			_task = task;
		}

		#region PROPERTIES

		/// <summary>
		/// Read once in Initialize; the weightage and promoter loaders use .Value unchecked, so a
		/// current project must exist before Initialize runs.
		/// </summary>
		private long? CurrentProjectId { get; set; }

		/// <summary>
		/// Taken from the parameter's AuditId; when present, UpdatePowerRating shows that stored
		/// rating instead of a blank form.
		/// </summary>
		private int? RatingId { get; set; }

		public string PromoterName { get; set; }

		public bool IsReadOnly => InitialParameter.IsReadOnly;

		public int ProjectOutletId => InitialParameter.ProjectOutletId;

		/// <summary>
		/// Evaluated on every read from the signed-in profile, so Submit records whoever is signed
		/// in at submit time.
		/// </summary>
		public long SupervisorId => _auth.GetSignedInProfile().Id;

		public List<GroupedItemViewModel<GradingHeaderItemViewModel, GradingItemViewModel>> GradingItems
		{
			get => _gradingItems;
			set => SetAndRaisePropertyIfChanged(ref _gradingItems, value);
		}

		public bool IsSubmitVisible => IsReadOnly == false;

		public List<GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>> Promoters
		{
			get => _promoters;
			set => SetAndRaisePropertyIfChanged(ref _promoters, value);
		}

		public DateTime GradingDate
		{
			get => _gradingDate;
			// GradingDateString is computed, so it has to be raised by hand whenever the date
			// changes.
			set => SetAndRaisePropertyIfChanged(ref _gradingDate, value, () => RaisePropertyChanged(() => GradingDateString));
		}

		/// <summary>
		/// Formats as two-digit day, abbreviated month name and four-digit year, with the month
		/// name taken from the current culture.
		/// </summary>
		public string GradingDateString => GradingDate.ToString("dd MMM yyyy");

		public string AverageGrading
		{
			get => _averageGrading;
			set => SetAndRaisePropertyIfChanged(ref _averageGrading, value);
		}

		public int GradeWeightageId
		{
			get => _gradeWeightageId;
			set => SetAndRaisePropertyIfChanged(ref _gradeWeightageId, value);
		}

		public DateTime Date => InitialParameter.Date;

		public GenericLabel<StaffHeaderItemViewModel> SelectedCampaignLabel
		{
			get => _selectedCampaignLabel;
			// A promoter belongs to one campaign, so a new campaign drops the old promoter;
			// setting it to null also raises SelectedPromoterName.
			private set => SetAndRaisePropertyIfChanged(ref _selectedCampaignLabel, value, () => {
				SelectedPromoterLabel = null;
				RaisePropertyChanged(() => SelectedCampaignName);
			});
		}

		/// <summary>
		/// Binds as an empty string rather than null while no campaign is chosen.
		/// </summary>
		public string SelectedCampaignName => SelectedCampaignLabel?.Label ?? string.Empty;

		public ICommand ChangeCampaignCommand => CreateCommand(ref _changeCampaignCommand, () => ChangeCampaign());

		public ICommand SubmitCommand => CreateCommand(ref _submitCommand, () => Submit());

		public GenericLabel<StaffInOutletItemViewModel> SelectedPromoterLabel
		{
			get => _selectedPromoterLabel;
			private set => SetAndRaisePropertyIfChanged(ref _selectedPromoterLabel, value, () => RaisePropertyChanged(() => SelectedPromoterName));
		}

		public string SelectedPromoterName => SelectedPromoterLabel?.Label ?? string.Empty;

		public string Signee
		{
			get => _signee;
			set => SetAndRaisePropertyIfChanged(ref _signee, value);
		}

		public ICommand ChangePromoterCommand => CreateCommand(ref _changePromoterCommand, () => ChangePromoter());

		/// <summary>
		/// Stays null when nothing is cached for the project, and Submit refuses to send in that
		/// case.
		/// </summary>
		private GradeWeightage GradeWeightage { get; set; }


		public string GraderName
		{
			get => _graderName;
			set => SetAndRaisePropertyIfChanged(ref _graderName, value);
		}

		#endregion

		/// <summary>
		/// The cache is read before the server call, so a failed fetch still leaves any earlier
		/// cached weightage in place for Submit.
		/// </summary>
		public override async Task Initialize()
		{
			await base.Initialize();

			this.Title = "Grading";

			this.CurrentProjectId = _project.GetCurrentProjectId();

			this.RatingId = this.InitialParameter.AuditId;
			this.PromoterName = this.InitialParameter.PromoterName;
			// Placeholder text; UpdatePowerRating appends the grader's name when a stored rating
			// is loaded.
			this.GraderName = "Graded by:";

			this.UpdateGradeWeightage();
			await this.UpdateGradeWeightageFromServer();

			this.UpdatePowerRating();

			if (this.IsReadOnly == false) this.UpdatePromoters();
		}

		private void UpdateGradeWeightage()
		{
			this.GradeWeightage = _task.GetGradeWeightage(this.CurrentProjectId.Value);
		}

		private async Task UpdateGradeWeightageFromServer()
		{
			// On a false result the toast is shown and the value read from the cache just before
			// is kept, which may be null.
			if (await _task.FetchAndCacheGradeWeightageAsync(this.CurrentProjectId.Value))
			{
				this.UpdateGradeWeightage();
			}
			else
			{
				_dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("No grade weightage was retrieved. Please try again."));
			}
		}

		private void UpdatePromoters()
		{
			// The null-conditional chain makes Promoters null when there is no staff status or no
			// promoter details; ChangeCampaign swaps that null for an empty list.
			this.Promoters = _staff.GetOutletStaffStatus(this.CurrentProjectId.Value, this.Date)?.PromoterDetails?.Select(y => this.ConvertToGroupedStaffItemViewModel(y)).ToList();
		}

		private GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel> ConvertToGroupedStaffItemViewModel(PromoterEvent promoterEvent)
		{
			GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel> groupedViewModel = null;

			if (promoterEvent != null)
			{
				// The header count covers every promoter, while the item list excludes those
				// without a field force id. For example, five promoters with three checked in, one
				// of whom has id 0, show "3/5" with four selectable names.
				var totalCount = promoterEvent.Promoters.Count();
				var checkedInCount = promoterEvent.Promoters.Where(x => x.CheckInDateTime != null).Count();
				var header = new StaffHeaderItemViewModel()
				{
					Id = promoterEvent.ActivationCampaignId.ToString(),
					Title = promoterEvent.CampaignTitle ?? "",
					StaffCount = $"{checkedInCount}/{totalCount}",
					ActivationCampaignId = promoterEvent.ActivationCampaignId,
					ProjectId = promoterEvent.ProjectId
				};

				groupedViewModel = new GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>(
					promoterEvent.Promoters.Where(x => x.FieldForceId != null &&  x.FieldForceId != 0).Select(x => new StaffInOutletItemViewModel(null, x, promoterEvent.ActivationCampaignId)).ToList()
				)
				{
					Header = header
				};
			}

			return groupedViewModel;
		}

		/// <summary>
		/// Without a current project GradingItems stays null.
		/// </summary>
		private void UpdatePowerRating()
		{
			if (this.CurrentProjectId.HasValue)
			{
				if (this.RatingId.HasValue)
				{
					var grade = _staff.GetManPowerRating(this.CurrentProjectId.Value, this.RatingId.Value);
					this.GradingDate = grade.TransactionDate;
					this.AverageGrading = $"Average grade: {grade.Rating}";
					this.GradeWeightageId = grade.GradeWeightageId;
					this.GraderName = "Graded by: " + grade.GraderName;
					// Stored values are shown with the screen's IsReadOnly flag, so a read-only
					// view cannot change them.
					this.GradingItems = CovertTransactionManPowerGrade(grade);
				}
				else
				{
					this.GradingItems = CreateItemViewModels();
				}
			}
		}

		/// <summary>
		/// The row order here must match CreateItemViewModels and the index mapping in Submit; the
		/// percentages in the headers are label text only and are not used in any calculation.
		/// </summary>
		private List<GroupedItemViewModel<GradingHeaderItemViewModel, GradingItemViewModel>> CovertTransactionManPowerGrade(TransactionManPowerGrade powerGrade)
		{
			var items = new List<GroupedItemViewModel<GradingHeaderItemViewModel, GradingItemViewModel>>
			{
				new GroupedItemViewModel<GradingHeaderItemViewModel, GradingItemViewModel>(
					new List<GradingItemViewModel>
					{
						new GradingItemViewModel("Age", powerGrade.Age, "", IsReadOnly),
						new GradingItemViewModel("Weight & Height", powerGrade.WeightHeight, "", IsReadOnly),
						new GradingItemViewModel("Language", powerGrade.Language, "", IsReadOnly),
						new GradingItemViewModel("Appearance", powerGrade.Appearance, "Neat & Tidy", IsReadOnly),
					})
				{
					Header = new GradingHeaderItemViewModel(0, "A - Profile (25%)")
				},
				new GroupedItemViewModel<GradingHeaderItemViewModel, GradingItemViewModel>(
					new List<GradingItemViewModel>
					{
						new GradingItemViewModel("Communication", powerGrade.CommunicationSkills, "Speak Clearly & Pleasantly", IsReadOnly),
						new GradingItemViewModel("Confidence", powerGrade.Confidence, "Look in eyes, smile", IsReadOnly),
						new GradingItemViewModel("Attitude", powerGrade.Attitude, "Respond Positively", IsReadOnly),
					})
				{
					Header = new GradingHeaderItemViewModel(1, "B - Introduction (25%)") },
				new GroupedItemViewModel<GradingHeaderItemViewModel, GradingItemViewModel>(
					new List<GradingItemViewModel>
					{
						new GradingItemViewModel("Engagement", powerGrade.CustomerEngagement,"Proactive, Engaging", IsReadOnly),
						new GradingItemViewModel("Product Detail", powerGrade.ProductDetailing, "Know Product Benefits", IsReadOnly),
						new GradingItemViewModel("Selling Skills", powerGrade.SellingSkills, "Understand and lead purchase",IsReadOnly),
					})
				{
					Header = new GradingHeaderItemViewModel(2, "C - Roleplay (50%)") }
			};

			return items;
		}

		private List<GroupedItemViewModel<GradingHeaderItemViewModel, GradingItemViewModel>> CreateItemViewModels()
		{
			// Every criterion starts at 2.5, so a new form has a value for each grade and passes
			// the grade part of IsGradingIncomplete untouched.
			const decimal smallDefaultValueToSet = 2.5m;
			var items = new List<GroupedItemViewModel<GradingHeaderItemViewModel, GradingItemViewModel>>
			{
				new GroupedItemViewModel<GradingHeaderItemViewModel, GradingItemViewModel>(
					new List<GradingItemViewModel>
					{
						new GradingItemViewModel("Age", smallDefaultValueToSet, "", IsReadOnly),
						new GradingItemViewModel("Weight & Height", smallDefaultValueToSet, "", IsReadOnly),
						new GradingItemViewModel("Language", smallDefaultValueToSet, "", IsReadOnly),
						new GradingItemViewModel("Appearance", smallDefaultValueToSet, "Neat & Tidy", IsReadOnly),
					})
				{ Header = new GradingHeaderItemViewModel(0, "A - Profile (25%)") },
				new GroupedItemViewModel<GradingHeaderItemViewModel, GradingItemViewModel>(
					new List<GradingItemViewModel>
					{
						new GradingItemViewModel("Communication", smallDefaultValueToSet, "Speak Clearly & Pleasantly", IsReadOnly),
						new GradingItemViewModel("Confidence", smallDefaultValueToSet, "Look in eyes, smile", IsReadOnly),
						new GradingItemViewModel("Attitude", smallDefaultValueToSet, "Respond Positively", IsReadOnly),
					})
				{ Header = new GradingHeaderItemViewModel(1, "B - Introduction (25%)") },
				new GroupedItemViewModel<GradingHeaderItemViewModel, GradingItemViewModel>(
					new List<GradingItemViewModel>
					{
						new GradingItemViewModel("Engagement", smallDefaultValueToSet,"Proactive, Engaging", IsReadOnly),
						new GradingItemViewModel("Product Detail", smallDefaultValueToSet, "Know Product Benefits", IsReadOnly),
						new GradingItemViewModel("Selling Skills", smallDefaultValueToSet, "Understand and lead purchase",IsReadOnly),
					})
				{ Header = new GradingHeaderItemViewModel(2, "C - Roleplay (50%)") }
			};

			return items;
		}

		private void ChangeCampaign()
		{
			// Replaces a null list so sorting works when no promoter details were loaded.
			this.Promoters = this.Promoters ?? new List<GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>>();
			// Sorted by title, and the selection screen's index is mapped back into this same
			// sorted list.
			var campaignLabels = this.Promoters.OrderBy(x => x.Header.Title)
				.Select(c => new GenericLabel<StaffHeaderItemViewModel>(c.Header, c.Header.Title)).ToList();
			var selectionInput = new SelectionInput()
			{
				SelectionList = campaignLabels.Select(x => x.Label).ToList(),
				SelectedLabel = this.SelectedCampaignLabel?.Label
			};

			RunOnForeground(async () =>
			{
				var selectionOutput = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(selectionInput);

				if (selectionOutput != null)
				{
					// ElementAtOrDefault returns null for an index outside the list, which clears
					// both the campaign and the promoter.
					this.SelectedCampaignLabel = campaignLabels.ElementAtOrDefault(selectionOutput.SelectedIndex);
				}
			});
		}

		private async void ChangePromoter()
		{
			if (this.SelectedCampaignLabel == null)
			{
				// The alert is shown only while the screen is visible; in every case the method
				// stops here.
				if(this.IsVisible) await _dialog.AlertAsync(new AlertConfig() { Title = "Notice", Message = "Please select campaign to see available promoters" });
				return;
			}

			// Finds the group whose header id equals the chosen campaign's id and labels each
			// promoter by full name; First throws if no group matches.
			var promoterLabels = this.Promoters.Where(x => this.SelectedCampaignLabel.Value.Id == x.Header.Id).First().Select(c => new GenericLabel<StaffInOutletItemViewModel>(c, c.FullName)).ToList();
			var selectionInput = new SelectionInput()
			{
				SelectionList = promoterLabels.Select(x => x.Label).ToList(),
				SelectedLabel = this.SelectedPromoterLabel?.Label
			};

			RunOnForeground(async () =>
			{
				var selectionOutput = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(selectionInput);

				if (selectionOutput != null)
				{
					// As with campaigns, an index outside the list yields null and clears the
					// promoter.
					this.SelectedPromoterLabel = promoterLabels.ElementAtOrDefault(selectionOutput.SelectedIndex);
				}
			});
		}

		private bool IsGradingIncomplete()
		{
			// Incomplete means any grade without a value, no campaign, no promoter, or an empty
			// Signee; a Signee of only spaces passes.
			return this.GradingItems.SelectMany(x => x).Where(x => !x.GradeValue.HasValue).Any() || this.SelectedCampaignLabel == null || this.SelectedPromoterLabel == null || string.IsNullOrEmpty(this.Signee);
		}

		public void Submit()
		{
			// Both guards return before any background work, and their alerts appear only while
			// the screen is visible.
			if (this.IsGradingIncomplete())
			{
				if(this.IsVisible) _dialog.Alert("Please fill up all the entries. Make sure you have selected campaign and user.", "Notice");
				return;
			}

			if (this.GradeWeightage == null)
			{
				if(this.IsVisible) _dialog.Alert("No grade weightage was retrieved. Please try again.", "Notice");
				return;
			}

			RunInBackground(() =>
			{
				// The project id is read again here and used only as the queue key; the entry's
				// ProjectId comes from the chosen campaign.
				var projectId = _project.GetCurrentProjectId();
				if (projectId.HasValue)
				{
					var items = this.GradingItems.SelectMany(x => x).ToList();
					// A plain mean of all ten grades. For example, nine grades of 2.5 and Selling
					// Skills at 5 give (22.5 + 5) / 10 = 2.75.
					var average = items.Average(x => x.GradeValue.Value);
					var entry = new GradingPromoterEntry()
					{
						ProjectId = this.SelectedCampaignLabel.Value.ProjectId,
						ActivationEventId = this.SelectedPromoterLabel.Value.ActivationEventId,
						ActivationCampaignId = this.SelectedCampaignLabel.Value.ActivationCampaignId,
						UserId = this.SelectedPromoterLabel.Value.FieldForceId,
						ProjectOutletId = this.ProjectOutletId,
						GradeWeightageId = this.GradeWeightage.GradeWeightageId,
						SupervisorStaffId = this.SupervisorId,

						Rating = average,
						Age = items[0].GradeValue.Value,
						WeightHeight = items[1].GradeValue.Value,
						Language = items[2].GradeValue.Value,
						Appearance = items[3].GradeValue.Value,
						CommunicationSkills = items[4].GradeValue.Value,
						Confidence = items[5].GradeValue.Value,
						Attitude = items[6].GradeValue.Value,
						CustomerEngagement = items[7].GradeValue.Value,
						ProductDetailing = items[8].GradeValue.Value,
						SellingSkills = items[9].GradeValue.Value,
						Signee = this.Signee,
						TaskDate = DateTime.Now,
						EntryTaskType = TaskTypes.GradingPromoter
					};

					// The entry gets its id before it is upserted into the queue.
					entry.GenerateId();
					_entry.UpsertEntryToQueue(projectId.Value, entry);
					// The uploader is notified only after the entry is in the queue.
					_entry.NotifyUploader(projectId.Value);
				}

				// Runs whether or not a project id was found, closing on the foreground thread
				// with true as the result.
				RunOnForeground(async () => await _navigation.Close(this, true));
			});
		}
	}

}
