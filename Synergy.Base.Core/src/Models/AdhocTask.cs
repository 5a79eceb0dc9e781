/*
 * Describes an ad hoc task stored in LiteDB: an event for a project and outlet, with effective and
 * expiry dates, staff and a typed reason. The static converters build it from a SynAdhocTask or
 * from the AdhocTask inside a SynOutletTask, and ToSynAdHocTask turns it back into a SynAdhocTask.
 * Reason text is mapped to AdhocTaskTypes by ConvertToAdhocTaskTypes, which all of these
 * converters share.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LiteDB;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class AdhocTask : ILiteObject
    {
        /// <summary>
        /// LiteDB expression for the document's Reason field in lower case. GetIndexes uses it so
        /// that Reason can be matched without regard to case.
        /// </summary>
        public const string ReasonLowerExpression = "LOWER($.Reason)";

        /// <summary>
        /// BsonId(true) lets LiteDB assign the id on insert when it is left at its default of 0.
        /// </summary>
        [BsonId(true)]
        public int AdhocEventId { get; set; }
        public long ProjectId { get; set; }
        public int? ProjectOutletId { get; set; }
        public string OutletName { get; set; }
        public string EventTitle { get; set; }
        public string Instruction { get; set; }
        public long HostId { get; set; }
        public bool PromoterAdhoc { get; set; }

        public DateTime EffectiveDate { get; set; }
        public DateTime ExpiryDate { get; set; }

        public IList<Staff> Staffs { get; set; }
        public IList<Staff> Manpower { get; set; }

        public IList<long> FieldForceIds { get; set; }
        public IList<int> ActivationEventIds { get; set; }
        public AdhocTaskTypes Reason { get; set; }

        public DateTime? LastServerUpdated { get; set; }
        public bool IsUploadedToServer { get; set; }

        public string ActivationCampaignTitle { get; set; }

        public string UserRole { get; set; }
        public int? ActivationCampaignId { get; set; }

        public AdhocTask()
        {
        }

        public object GetId()
        {
            return AdhocEventId;
        }

        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("ProjectOutletId", false),
                new LiteIndex("IsUploadedToServer", false),
                new LiteIndex("EffectiveDate", false),
                new LiteIndex("ExpiryDate", false),
                new LiteIndex("ReasonLowerExpression", ReasonLowerExpression, false)
            };
        }

        /// <summary>
        /// Builds the upload payload. Reason is sent as the raw enum name from ToString, with
        /// underscores kept, not as the spaced form from ConvertAdhocTaskTypesToString.
        /// </summary>
        public SynAdhocTask ToSynAdHocTask()
        {
            return new SynAdhocTask()
            {
                AdhocEventId = AdhocEventId,
                ProjectId = ProjectId,
                ProjectOutletId = ProjectOutletId,
                ActivationEventIds = ActivationEventIds,
                FieldForceIds = FieldForceIds,
                Reason = Reason.ToString(),
                HostId = HostId,
                Instruction = Instruction,
                ExpiryDate = ExpiryDate,
                EffectiveDate = EffectiveDate,
                EventTitle = EventTitle
            };
        }

        /// <summary>
        /// Returns null for null input. OutletName is taken from ProjectOutletName, and each staff
        /// entry is reduced by ConvertSynStaffToAdhocStaff; a null Staffs list stays null. Reason
        /// is parsed by ConvertToAdhocTaskTypes, so a null Reason throws and unknown text becomes
        /// All.
        /// </summary>
        public static AdhocTask ConvertSynAdhocTaskToAdhocTask(SynAdhocTask adhocTask)
        {   
            AdhocTask adhocTaskDetail = null;
            if (adhocTask != null)
            {
                adhocTaskDetail = new AdhocTask
                {
                    AdhocEventId = adhocTask.AdhocEventId,
                    EventTitle = adhocTask.EventTitle,
                    ActivationCampaignTitle = adhocTask.ActivationCampaignTitle,
                    ActivationCampaignId = adhocTask.ActivationCampaignId,
                    ProjectId = adhocTask.ProjectId,
                    ProjectOutletId = adhocTask.ProjectOutletId,
                    OutletName = adhocTask.ProjectOutletName,
                    ActivationEventIds = adhocTask.ActivationEventIds,
                    Instruction = adhocTask?.Instruction,
                    Staffs = adhocTask.Staffs?.Select(item => ConvertSynStaffToAdhocStaff(item)).ToList(),
                    HostId = adhocTask.HostId,
                    Reason = ConvertToAdhocTaskTypes(adhocTask.Reason),
                    ExpiryDate = adhocTask.ExpiryDate,
                    EffectiveDate = adhocTask.EffectiveDate,
                    UserRole = adhocTask.UserRole
                };
            }
            return adhocTaskDetail;
        }

        /// <summary>
        /// Keeps only FieldForceId and FullName. The argument must not be null.
        /// </summary>
        public static Staff ConvertSynStaffToAdhocStaff(SynStaff syn)
        {
            return new Staff
            {
                FieldForceId = syn.FieldForceId,
                FullName = syn.FullName
            };
        }

        /// <summary>
        /// The dates and ActivationCampaignId come from the outlet task itself, and everything else
        /// comes from its nested AdhocTask. That nested AdhocTask must be non-null whenever task is
        /// non-null.
        /// </summary>
        public static AdhocTask ConvertSynOutletTaskToAdhocTask(SynOutletTask task)
        {
            AdhocTask adhocTask = null;

            if (task != null)
            {
                adhocTask = new AdhocTask()
                {
                    AdhocEventId = task.AdhocTask.AdhocEventId,
                    Reason = ConvertToAdhocTaskTypes(task.AdhocTask.Reason),
                    EventTitle = task.AdhocTask.EventTitle,
                    Instruction = task.AdhocTask.Instruction,
                    EffectiveDate = task.EffectiveDate,
                    ExpiryDate = task.ExpiryDate,
                    ActivationCampaignId = task.ActivationCampaignId,
                    ActivationCampaignTitle = task.AdhocTask.ActivationCampaignTitle,
                    UserRole = task.AdhocTask.UserRole
                };
            }
            return adhocTask;
        }

        /// <summary>
        /// Runs the same mapping as ConvertSynAdhocTaskToAdhocTask, then flags the result as
        /// already on the server. The argument must not be null, because the result is
        /// dereferenced.
        /// </summary>
        public static AdhocTask ConvertSynAdhocTaskToNonUploadAdhocTask(SynAdhocTask adHocTask)
        {
            var adhocTask = ConvertSynAdhocTaskToAdhocTask(adHocTask);
            adhocTask.IsUploadedToServer = true;
            return adhocTask;
        }

        /// <summary>
        /// Maps reason text to the enum by first putting it into enum-name form. For example,
        /// "stock check" becomes "Stock_Check" before parsing, which matches if the enum has such a
        /// member. Text that does not parse returns AdhocTaskTypes.All, and reason must not be
        /// null.
        /// </summary>
        public static AdhocTaskTypes ConvertToAdhocTaskTypes(string reason)
        {
            // Lower-casing first matters because ToTitleCase leaves words in all capitals
            // unchanged. A fixed en-US culture without user overrides gives the same result on
            // every device. Enum.TryParse is case-sensitive here, and it also accepts numeric
            // text.
            if (!Enum.TryParse(new CultureInfo("en-US", false).TextInfo.ToTitleCase(reason.ToLower()).Replace(" ", "_"), out AdhocTaskTypes resultReason))
            {
                return AdhocTaskTypes.All;
            }

            return resultReason;
        }

        /// <summary>
        /// Turns an enum value into display text, the reverse direction of ConvertToAdhocTaskTypes.
        /// Lower-casing first again lets ToTitleCase capitalise the name.
        /// </summary>
        public static string ConvertAdhocTaskTypesToString(AdhocTaskTypes reason)
        {
            return new CultureInfo("en-US", false).TextInfo.ToTitleCase(reason.ToString().ToLower()).Replace("_", " ");
        }
    }
}
