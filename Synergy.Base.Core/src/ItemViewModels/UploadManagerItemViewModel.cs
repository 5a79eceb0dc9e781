/*
 * Row of the upload manager, summarising pending entries of one task type. The grouping
 * constructor takes entries already grouped by TaskTypes and derives the display name, a task
 * count and the type; GetUniqueId then identifies the row by that type.
 */
using System;
using System.Linq;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.ItemViewModels
{
	public class UploadManagerItemViewModel : BaseItemViewModel, Interfaces.IUniqueIdProvider
	{
        #region Constants and Properties
        string _taskName;
        public string TaskName
        {
            get { return _taskName; }
            set { SetAndRaisePropertyIfChanged(ref _taskName, value); }
        }

        string _additionalInfo;
        public string AdditionalInfo
        {
            get { return _additionalInfo; }
            set { SetAndRaisePropertyIfChanged(ref _additionalInfo, value); }
        }

        bool _isUploading = false;
        public bool IsUploading
        {
            get { return _isUploading; }
            set { SetAndRaisePropertyIfChanged(ref _isUploading, value); }
        }

        TaskTypes _taskType;
        public TaskTypes TaskType
        {
            get { return _taskType; }
            set { SetAndRaisePropertyIfChanged(ref _taskType, value); }
        }
        #endregion

        #region Constructors
        public UploadManagerItemViewModel() : base()
        {
        }

        public UploadManagerItemViewModel(IGrouping<TaskTypes, EntryGeneric> groupedEntries) : base()
        {
            TaskName = ValueConfigHelper.GetTaskTypeString(groupedEntries.Key); 
            // Count() walks the group, so a group of 4 entries shows "Number of Tasks: 4".
            AdditionalInfo = $"Number of Tasks: {groupedEntries.Count().ToString()}";
            TaskType = groupedEntries.Key;
        }
        #endregion

        #region Public Method
        public string GetUniqueId()
        {
            // Uses the enum's integer value, so StockCount gives "8"; rows stay distinct as long
            // as each task type appears in only one row.
            return Convert.ToInt32(TaskType).ToString();
        }
        #endregion
	}
}
