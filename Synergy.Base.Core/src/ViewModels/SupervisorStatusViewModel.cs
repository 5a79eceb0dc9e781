/*
 * Shows today's KPI for the signed-in supervisor, grouped into sections by category. Initialize
 * loads the profile, makes its image URL absolute and then, in the background, first shows the
 * locally cached KPI and afterwards forces a server fetch. When the fetch succeeds, the local
 * cache is read again and loading ends. When it fails, a toast appears and the error flag is set.
 * The Reload menu item repeats the forced fetch. IsLoading, IsKpiError and IsKpiNotFound decide
 * which state the view shows, and IsKpiNotFound is set only while there is no error.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.ViewModels
{
    public class SupervisorStatusViewModel : BaseViewModel
    {
        private readonly IUserDialogs _dialog;
        private readonly IProjectService _project;
        private readonly IStaffService _staff;
        private readonly IAuthenticationService _authentication;
        private readonly ISettingService _setting;

        private ICommand _reloadCommand;

        /// <summary>
        /// The Reload menu item added in CreateMenuItems uses this command.
        /// </summary>
        public ICommand ReloadCommand => CreateCommand(ref _reloadCommand,
            () =>
            {
                Reload();
            });

        private ObservableCollection<GroupedItemViewModel<string, SupervisorStatusItemViewModel>> _groupedItems;

        public ObservableCollection<GroupedItemViewModel<string, SupervisorStatusItemViewModel>> GroupedItems
        {
            get => _groupedItems;
            set => SetAndRaisePropertyIfChanged(ref _groupedItems, value);
        }

        private Profile _supervisor;

        public Profile Supervisor
        {
            get => _supervisor;
            set => SetAndRaisePropertyIfChanged(ref _supervisor, value);
        }

        private bool _isKpiNotFound;

        public bool IsKpiNotFound
        {
            get => _isKpiNotFound;
            set => SetAndRaisePropertyIfChanged(ref _isKpiNotFound, value);
        }

        private bool _isKpiError;

        public bool IsKpiError
        {
            get => _isKpiError;
            set => SetAndRaisePropertyIfChanged(ref _isKpiError, value);
        }

        private bool _isLoading;

        public bool IsLoading
        {
            get => _isLoading;
            set => SetAndRaisePropertyIfChanged(ref _isLoading, value);
        }

        public SupervisorStatusViewModel(
            IUserDialogs dialog,
            IProjectService project,
            IAuthenticationService authentication,
            ISettingService setting,
            IStaffService staff)
        {
            _dialog = dialog;
            _project = project;
            _staff = staff;
            _authentication = authentication;
            _setting = setting;
        }

        public override void CreateMenuItems()
        {
            AddMenuItem("Reload", "Reload", ReloadCommand);
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            Title = "Personal Status";
            // Loading is set to true before any background work, so the view shows it until
            // UpdateKpi or the error branch clears it.
            IsLoading = true;
            // Supervisor has to be set before the background work starts, because UpdateKpi and
            // the server fetch both read it. The image URL is changed on the profile object that
            // GetSupervisor returned.
            Supervisor = GetSupervisor();
            string baseUrl = _setting.ImageBaseUrl;
            Supervisor.ImageUrl = DomainHelper.ToAbsoluteUrl(baseUrl, Supervisor.ImageUrl);
            RunInBackground(async () =>
            {
                // Passing false shows the cached KPI at once but leaves IsLoading true, because
                // the server fetch still follows.
                UpdateKpi(false);
                await UpdateKpiFromServerAsync(true);
            });
        }

        private void Reload()
        {
            // IsLoading is set on the foreground thread, and the forced fetch then runs inside the
            // same action.
            RunOnForeground(async () =>
            {
                IsLoading = true;
                await UpdateKpiFromServerAsync(true);
            });
        }

        /// <summary>
        /// The method reads the local KPI for the current project, the supervisor and today,
        /// converts it into rows and groups the rows by Category into sections. Without a project
        /// id, nothing changes, including IsLoading.
        /// </summary>
        private void UpdateKpi(bool isLoadingDone = true)
        {
            var projectId = _project.GetCurrentProjectId();

            if (projectId.HasValue)
            {
                List<SupervisorStatusItemViewModel> kpi =
                    _staff.GetLocalSupervisorKpi(projectId.Value, Supervisor.Id, DateTime.Today)?.Select(
                        SupervisorStatusItemViewModel.ConvertStaffGroupKpiToSupervisorStatusItemViewModel).ToList();

                var sections =
                    kpi?.GroupBy(g => g.Category)
                        .Select(x => ConvertToGroupedItemViewModel(x)).ToList();

                // GroupedItems is first reset to an empty collection, so a null result from the
                // service ends up as no sections rather than null.
                GroupedItems = new ObservableCollection<GroupedItemViewModel<string, SupervisorStatusItemViewModel>>();
               
                if (sections != null && sections.Any())
                {
                    GroupedItems = new ObservableCollection<GroupedItemViewModel<string, SupervisorStatusItemViewModel>>(sections);
                }

                // With isLoadingDone false, the loading and not-found flags are left unchanged.
                // For example, with IsKpiError false and zero sections, IsKpiNotFound becomes
                // true. While an error is flagged, it stays false.
                if (isLoadingDone)
                {
                    IsLoading = false;
                    IsKpiNotFound = !IsKpiError && (GroupedItems == null || !GroupedItems.Any());
                }

            }
        }

        /// <summary>
        /// A null group gives null. Otherwise the group's key becomes the section header and the
        /// group's rows become its items.
        /// </summary>
        private GroupedItemViewModel<string, SupervisorStatusItemViewModel> ConvertToGroupedItemViewModel(
            IGrouping<string, SupervisorStatusItemViewModel> group)
        {
            GroupedItemViewModel<string, SupervisorStatusItemViewModel> itemVm = null;

            if (group != null)
            {
                string categoryName = group.Key;
                itemVm = new GroupedItemViewModel<string, SupervisorStatusItemViewModel>(group.ToList())
                {
                    Header = categoryName
                };
            }

            return itemVm;
        }

        /// <summary>
        /// isForced is passed through to the staff service. Any status other than Error clears the
        /// error flag and reloads from the local cache, which also ends loading.
        /// </summary>
        private async Task UpdateKpiFromServerAsync(bool isForced = false)
        {
            var projectId = _project.GetCurrentProjectId();

            if (projectId.HasValue)
            {
                var fetchStatus =
                    await _staff.FetchAndCacheSupervisorKpiAsync(projectId.Value, Supervisor, DateTime.Today, isForced);
                if (fetchStatus != FetchStatus.Error)
                {
                    IsKpiError = false;
                    UpdateKpi();
                }
                else
                {
                    // On error GroupedItems is left as it is, so sections shown from the cache
                    // stay visible under the error state.
                    _dialog.Toast(
                        ValueConfigHelper.ErrorToastConfigFactory($"No KPI data was retrieved. Please try again.")
                    );
                    RunOnForeground(() =>
                    {
                        IsLoading = false;
                        IsKpiError = true;
                    });
                }
            }
        }

        /// <summary>
        /// Initialize uses this to get the signed-in profile.
        /// </summary>
        public Profile GetSupervisor()
        {
            return _authentication.GetSignedInProfile();
        }
    }
}
