/*
 * Holds one work task of an outlet's task list as a bindable row. The constructor builds a
 * last-access label from the latest transaction, copies the task's identity fields and starts
 * progress at 0 of 1, incomplete. It then uses the task type to decide whether the task is
 * optional and whether progress shows, and applies the task's stored progress last. Progress can
 * later be overwritten from a WorkProgress or a ProgressParameter, and GetWorkTaskProgress packs
 * the current values back into a WorkProgress. IsOptionalTask and IsCompleted announce the two
 * derived required-task flags whenever either changes.
 */
using System;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class OutletTaskItemViewModel : BaseItemViewModel<OutletTasksViewModel>
    {
        private WorkTask _workTask;
        private string _id;
        private string _name;
        private TaskTypes _taskType;
        private string _zone;
        private bool _isOptionalTask;
        private int _taskCompletedProgress;
        private int _taskProgress;
        private bool _isProgressVisible;
        private bool _isCompleted;
        private DateTime? _lastUpdate;
        private bool _isReadOnly;
        private string _lastAccessInfo;
        private bool _isLastAccessInfoAvailable;

        public WorkTask WorkTask
        {
            get => _workTask;
            set => SetAndRaisePropertyIfChanged(ref _workTask, value);
        }

        public string Id
        {
            get => _id;
            set => SetAndRaisePropertyIfChanged(ref _id, value);
        }

        public string Name
        {
            get => _name;
            set => SetAndRaisePropertyIfChanged(ref _name, value);
        }

        public TaskTypes TaskType
        {
            get => _taskType;
            set => SetAndRaisePropertyIfChanged(ref _taskType, value);
        }

        public string Zone
        {
            get => _zone;
            set => SetAndRaisePropertyIfChanged(ref _zone, value);
        }

        public bool IsOptionalTask
        {
            get => _isOptionalTask;
            // Both required-task flags read this value, so they are announced along with it.
            set => SetAndRaisePropertyIfChanged(ref _isOptionalTask, value, ()=>
            {
                RaisePropertyChanged(() => IsRequiredTaskCompleted);
                RaisePropertyChanged(() => IsRequiredTaskIncomplete);
            });
        }

        public int TaskCompletedProgress
        {
            get => _taskCompletedProgress;
            set => SetAndRaisePropertyIfChanged(ref _taskCompletedProgress, value);
        }

        public int TaskProgress
        {
            get => _taskProgress;
            set => SetAndRaisePropertyIfChanged(ref _taskProgress, value);
        }

        public bool IsProgressVisible
        {
            get => _isProgressVisible;
            set => SetAndRaisePropertyIfChanged(ref _isProgressVisible, value);
        }

        public bool IsCompleted
        {
            get => _isCompleted;
            set => SetAndRaisePropertyIfChanged(ref _isCompleted, value, () =>
            {
                RaisePropertyChanged(() => IsRequiredTaskCompleted);
                RaisePropertyChanged(() => IsRequiredTaskIncomplete);
            });
        }

        /// <summary>
        /// For an optional task both required flags are false; for a required task exactly one of
        /// them is true.
        /// </summary>
        public bool IsRequiredTaskCompleted => !IsOptionalTask && IsCompleted;

        public bool IsRequiredTaskIncomplete => !IsOptionalTask && !IsCompleted;

        public DateTime? LastUpdate
        {
            get => _lastUpdate;
            set => SetAndRaisePropertyIfChanged(ref _lastUpdate, value);
        }

        public bool IsReadOnly
        {
            get => _isReadOnly;
            set => SetAndRaisePropertyIfChanged(ref _isReadOnly, value);
        }

        public string LastAccessInfo
        {
            get => _lastAccessInfo;
            set => SetAndRaisePropertyIfChanged(ref _lastAccessInfo, value);
        }

        public bool IsLastAccessInfoAvailable
        {
            get => _isLastAccessInfoAvailable;
            set => SetAndRaisePropertyIfChanged(ref _isLastAccessInfoAvailable, value);
        }

        public TransactionHistory LastAccessTransaction { get; set; }
        public DateTime TaskDate { get; set; }
        public int ProjectOutletId { get; set; }

        public OutletTaskItemViewModel()
        {
        }

        public OutletTaskItemViewModel(OutletTasksViewModel parentViewModel, WorkTask task, TransactionHistory lastTransaction) : base(parentViewModel)
        {
            LastAccessTransaction = lastTransaction;
            TaskDate = task.VisitDate;
            ProjectOutletId = task.ProjectOutletId;
            // Joins the staff name, a dash and the transaction time; a 15:05 time under an English
            // culture gives Name - 3:05 PM. A non-null transaction must carry a TaskDate, because
            // .Value throws otherwise. With no transaction the text is empty, so the availability
            // flag below becomes false.
            LastAccessInfo = LastAccessTransaction == null ? "" : lastTransaction.StaffName + " - " + lastTransaction.TaskDate.Value.ToString("h:mm tt");
            IsLastAccessInfoAvailable = !string.IsNullOrEmpty(LastAccessInfo);

            WorkTask = task;
            Id = task.Id;
            Name = task.Name;
            TaskType = task.TaskType;
            Zone = task.Zone;
            // These defaults remain when the task has no stored progress, because
            // UpdateWorkTaskProgress skips a null value.
            TaskCompletedProgress = 0;
            TaskProgress = 1;
            IsCompleted = false;
            LastUpdate = null;
            // Only the two audit types set IsOptionalTask true. Activation120Optional and
            // OutOfStockOptional are treated as required here but hide progress like the audit
            // types. Every other type is required and shows progress.
            switch (task.TaskType)
            {
                case TaskTypes.Activation120Optional:
                case TaskTypes.OutOfStockOptional:
                    IsOptionalTask = false;
                    IsProgressVisible = false;
                    break;
                case TaskTypes.AuditCrownOptional:
                case TaskTypes.AuditNonCrownOptional:
                    IsOptionalTask = true;
                    IsProgressVisible = false;
                    break;
                default:
                    IsOptionalTask = false;
                    IsProgressVisible = true;
                    break;
            }

            // Runs last, so stored progress overrides the defaults set above.
            UpdateWorkTaskProgress(task.Progress);
        }

        public void UpdateWorkTaskProgress(WorkProgress progress)
        {
            // A null progress leaves all four values unchanged.
            if (progress != null)
            {
                TaskProgress = progress.TotalProgress;
                TaskCompletedProgress = progress.CurrentProgress;
                IsCompleted = progress.IsCompleted;
                LastUpdate = progress.LastUpdate;
            }
        }

        /// <summary>
        /// Unlike UpdateWorkTaskProgress, this method has no null check and leaves LastUpdate as it
        /// was. Completion comes from the parameter's IsCompleted method.
        /// </summary>
        public void UpdateProgress(ProgressParameter progress)
        {
            TaskProgress = progress.TotalCount;
            TaskCompletedProgress = progress.CompletedCount;
            IsCompleted = progress.IsCompleted();
        }

        /// <summary>
        /// Mirrors UpdateWorkTaskProgress and adds Id, ProjectOutletId and TaskDate. For example,
        /// after UpdateProgress with TotalCount 5 and CompletedCount 3, the result carries
        /// TotalProgress 5, CurrentProgress 3 and the earlier LastUpdate.
        /// </summary>
        public WorkProgress GetWorkTaskProgress()
        {
            return new WorkProgress
            {
                Id = Id, 
                ProjectOutletId = ProjectOutletId, 
                TotalProgress = TaskProgress, 
                CurrentProgress = TaskCompletedProgress, 
                IsCompleted = IsCompleted, 
                LastUpdate = LastUpdate, 
                TaskDate = TaskDate
            };
        }
    }
}
