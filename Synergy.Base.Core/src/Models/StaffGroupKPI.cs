/*
 * A KPI record for a staff group within a project, copied field by field from SynStaffGroupKPI and
 * persisted through ILiteObject. The converter returns null for null input and leaves Id unset so
 * the store can assign it. GetIndexes declares indexes on StaffGroupId and on the effective and
 * expiry dates.
 */
using Synergy.Base.Core.Models.Syn;
using System;

namespace Synergy.Base.Core.Models
{
    public class StaffGroupKPI : ILiteObject
    {
        /// <summary>
        /// LiteDB assigns the key on insert, as one field force can have several KPIs.
        /// </summary>
        [LiteDB.BsonId(true)]
        public long Id { get; set; }

        public long FieldForceId { get; set; }

        public int StaffGroupId { get; set; }

        public long ProjectId { get; set; }

        public string KpiName { get; set; }

        public string KpiDescription { get; set; }

        public int KpiThreshold { get; set; }

        public int KpiValue { get; set; }

        public int CurrentProgress { get; set; }

        public int ProjectTaskTypeId { get; set; }

        public DateTime EffectiveDate { get; set; }

        public DateTime ExpiryDate { get; set; }

        /// <summary>
        /// Id is left at 0 so LiteDB auto-id fills it on insert. Every other field maps one to one
        /// from the synced KPI.
        /// </summary>
        public static StaffGroupKPI ConvertSynStaffGroupKPIToStaffGroupKPI(SynStaffGroupKPI kpi)
        {
            StaffGroupKPI staffGroupKPI = null;

            if (kpi != null)
            {
                staffGroupKPI = new StaffGroupKPI
                {
                    FieldForceId = kpi.FieldForceId,
                    StaffGroupId = kpi.StaffGroupId,
                    ProjectId = kpi.ProjectId,
                    KpiName = kpi.KpiName,
                    KpiDescription = kpi.KpiDescription,
                    KpiThreshold = kpi.KpiThreshold,
                    KpiValue = kpi.KpiValue,
                    CurrentProgress = kpi.CurrentProgress,
                    ProjectTaskTypeId = kpi.ProjectTaskTypeId,
                    EffectiveDate = kpi.EffectiveDate,
                    ExpiryDate = kpi.ExpiryDate
                };
            }

            return staffGroupKPI;
        }

        public object GetId() => Id;

        /// <summary>
        /// Indexes name their properties by string, so renaming StaffGroupId, EffectiveDate or
        /// ExpiryDate requires changing these strings too.
        /// </summary>
        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("StaffGroupId", false),
                new LiteIndex("EffectiveDate", false),
                new LiteIndex("ExpiryDate", false)
            };
        }
    }
}
