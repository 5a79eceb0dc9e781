/*
 * Display row for one staff group KPI, built by the static converter from a StaffGroupKPI model.
 * Each property is stored through the base class's SetAndRaisePropertyIfChanged, and the converter
 * fills them once, turning progress and dates into ready-to-show strings. GetUniqueId exposes the
 * KPI id as the row's identity.
 */
namespace Synergy.Base.Core.ItemViewModels
{
	public class SupervisorStatusItemViewModel : BaseItemViewModel, Interfaces.IUniqueIdProvider
	{
        #region Constants and Properties
        /// <summary>
        /// Shared by both date strings: day without leading zero, abbreviated month name and
        /// four-digit year, with month names from the current culture.
        /// </summary>
        static readonly string format = "d MMM yyyy";

        long _id;
        public long Id
        {
            get { return _id; }
            set { SetAndRaisePropertyIfChanged(ref _id, value); }
        }

        string _category;
        public string Category
        {
            get { return _category; }
            set { SetAndRaisePropertyIfChanged(ref _category, value); }
        }

        string _title;
        public string Title
        {
            get { return _title; }
            set { SetAndRaisePropertyIfChanged(ref _title, value); }
        }

        string _value;
        public string Value
        {
            get { return _value; }
            set { SetAndRaisePropertyIfChanged(ref _value, value); }
        }

        string _effectiveDate;
        public string EffectiveDateString
        {
            get { return _effectiveDate; }
            set { SetAndRaisePropertyIfChanged(ref _effectiveDate, value); }
        }

        string _expiryDate;
        public string ExpiryDateString
        {
            get { return _expiryDate; }
            set { SetAndRaisePropertyIfChanged(ref _expiryDate, value); }
        }
        #endregion

        #region Constructor
        public SupervisorStatusItemViewModel() : base()
        {
        }
        #endregion

        #region Public Static Method
        /// <summary>
        /// Returns null for a null KPI so callers can skip missing entries. Value joins current
        /// progress and target, so progress 3 of 10 shows as "3/10".
        /// </summary>
        public static SupervisorStatusItemViewModel ConvertStaffGroupKpiToSupervisorStatusItemViewModel(Models.StaffGroupKPI kpi)
        {
            SupervisorStatusItemViewModel item = null;
            if (kpi != null)
            {
                item = new SupervisorStatusItemViewModel
                {
                    Id = kpi.Id,
                    Category = kpi.KpiName,
                    Title = kpi.KpiDescription,
                    Value = kpi.CurrentProgress.ToString() + "/" + kpi.KpiValue.ToString(),
                    EffectiveDateString = kpi.EffectiveDate.ToString(format),
					ExpiryDateString = kpi.ExpiryDate.ToString(format)
                };
            }

            return item;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// The id as a string, so two rows for the same KPI id report the same identity.
        /// </summary>
        public string GetUniqueId()
        {
            return Id.ToString();
        }
        #endregion

    }
}
