/*
 * A supervisor entry attached to a staff history, copied from SynStaffSupervisor, with null
 * mapping to null. It implements ILiteObject, uses SupervisorId as its id and declares indexes on
 * SupervisorId and SupervisorName.
 */
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models
{
    public class StaffSupervisor : ILiteObject
    {
        public int SupervisorId { get; set; }

        public string SupervisorName { get; set; }

        /// <summary>
        /// Copied as is. Unlike Staff.StaffImage, it is not passed through DomainHelper with a base
        /// URL.
        /// </summary>
        public string SupervisorImage { get; set; }

        public static StaffSupervisor ConvertToStaffSupervisor(SynStaffSupervisor supervisor)
        {
            StaffSupervisor staffSupervisor = null;

            if (supervisor != null)
            {
                staffSupervisor = new StaffSupervisor
                {
                    SupervisorId = supervisor.SupervisorId,
                    SupervisorName = supervisor.SupervisorName,
                    SupervisorImage = supervisor.SupervisorImage
                };
            }

            return staffSupervisor;
        }

        public object GetId() => SupervisorId;

        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("SupervisorId", false),
                new LiteIndex("SupervisorName", false)
            };
        }
    }
}
