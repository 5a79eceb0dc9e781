/*
 * A dated history snapshot for one field force member, holding its supervisors and the outlets it
 * serviced along with their task history. ConvertToStaffHistory stamps the caller's date onto a
 * converted SynStaffHistory and maps both nested lists through their own converters. It returns
 * null for null input.
 */
using Synergy.Base.Core.Models.Syn;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Synergy.Base.Core.Models
{
    public class StaffHistory : ILiteObject
    {
        /// <summary>
        /// Auto-id is on, so LiteDB assigns Id on insert, and the converter never sets it.
        /// </summary>
        [LiteDB.BsonId(true)]
        public int Id { get; set; }

        public long FieldForceId { get; set; }

        public string FullName { get; set; }

        public DateTime Date { get; set; }

        public List<StaffSupervisor> Supervisors { get; set; }

        public List<StaffServicingOutletsHistory> ServicingOutletsHistory { get; set; }
        
        public object GetId() => Id;

        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("Id", false),
                new LiteIndex("Date", false)
            };
        }

        /// <summary>
        /// A null list in the source stays null rather than becoming empty, and null items inside a
        /// list become null entries. FullName is left unset.
        /// </summary>
        public static StaffHistory ConvertToStaffHistory(SynStaffHistory syn, DateTime date)
        {
            StaffHistory staffHistory = null;

            if (syn != null)
            {
                staffHistory = new StaffHistory
                {
                    FieldForceId = syn.FieldForceId,
                    Date = date,                    
                    Supervisors = syn.Supervisors?.Select(StaffSupervisor.ConvertToStaffSupervisor).ToList(),
                    ServicingOutletsHistory = syn.ServicingOutletsHistory?.Select(StaffServicingOutletsHistory.ConvertToStaffServicingOutletsHistory).ToList()
                };
            }

            return staffHistory;
        }
    }
}
