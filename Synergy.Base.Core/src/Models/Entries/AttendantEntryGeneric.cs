/*
 * Holds a check-in or check-out record for an outlet, with position, accuracy and a remark, keyed
 * by task type, project, outlet, mode and date.
 */
using System;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models.Entries
{
    public class AttendantEntryGeneric : EntryGeneric
    {
        public AttendantTypes AttendantType { get; set; }
        public DateTime AttendantDateTime { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double? Accuracy { get; set; }
        public string Remark { get; set; }

        public override LiteIndex[] GetIndexes()
        {
            return new[]
                   {
                       new LiteIndex("ProjectOutletId",false),
                       new LiteIndex("TaskDate",false),
                       new LiteIndex("AttendantType",false),
                       new LiteIndex("IsUploadedToServer",false)
                   };
        }

        /// <summary>
        /// Any AttendantType other than CheckIn is labelled "Check Out".
        /// </summary>
        public string GetTaskName()
        {
            return AttendantType == AttendantTypes.CheckIn ? "Check In" : "Check Out";
        }

        public AttendantEntryGeneric()
        {
        }

        /// <summary>
        /// Uses EntryTaskType instead of TaskId, so two records with the same type, project,
        /// outlet, mode and TaskDate get the same Id.
        /// </summary>
        public override void GenerateId()
        {
            Id = $"{EntryTaskType}" +
                 $"_{TaskProjectId}" +
                 $"_{ProjectOutletId}" +
                 $"_{TaskMode}" +
                 $"_{TaskDate}";
        }
    }
}
