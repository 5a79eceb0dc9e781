/*
 * Arguments for opening a work task view. One constructor wraps an ad hoc task in a new WorkTask
 * for a project and date. Another takes an existing task with its outlet, mode, last transaction
 * and ids.
 */
using System;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Parameters
{
    public class WorkTaskParameter
    {
        public WorkTask Task { get; set; }
        public Outlet Outlet { get; set; }
        public AdhocTask AdhocTask { get; set; }
        public DateTime SelectedDate { get; set; }
        public int? ActivationCampaignId { get; set; }
        public int? ActivationEventId { get; set; }
        public long? ProjectId { get; set; }
        public bool IsReadOnly { get; set; }
        public OutletTasksMode Mode { get; set; }
        public TransactionHistory LastAccessTransaction { get; set; }
        public bool HasIncompleteTasks { get; set; }

        /// <summary>
        /// Outlet, SelectedDate and the id properties stay unset here. The adhocTask argument must
        /// not be null.
        /// </summary>
        public WorkTaskParameter(long projectId, AdhocTask adhocTask, DateTime dateTime)
        {
            // A fresh AdhocTask copies only the listed fields, so later edits to the caller's
            // object do not reach this one. ProjectTaskTypeId is fixed at -1 on this path.
            var task = new WorkTask
            {
                ProjectId = projectId,
                ProjectTaskTypeId = -1,
                AdhocTask = new AdhocTask
                {
                    EventTitle = adhocTask.EventTitle,
                    Reason = adhocTask.Reason,
                    EffectiveDate = adhocTask.EffectiveDate,
                    ExpiryDate = adhocTask.ExpiryDate,
                    OutletName = adhocTask.OutletName,
                    AdhocEventId = adhocTask.AdhocEventId,
                    Instruction = adhocTask.Instruction
                },
                VisitDate = dateTime,
            };

            IsReadOnly = false;
            Task = task;
        }

        public WorkTaskParameter()
        {
        }

        /// <summary>
        /// SelectedDate and HasIncompleteTasks keep their defaults; every other property comes from
        /// the arguments.
        /// </summary>
        public WorkTaskParameter(WorkTask task, Outlet outlet, bool isReadOnly, OutletTasksMode mode, TransactionHistory lastAccessTransaction, int? activationCampaignId, int? activationEventId, long? projectId)
        {
            Task = task;
            Outlet = outlet;
            IsReadOnly = isReadOnly;
            Mode = mode;
            LastAccessTransaction = lastAccessTransaction;
            ActivationCampaignId = activationCampaignId;
            ActivationEventId = activationEventId;
            ProjectId = projectId;
        }
    }
}
