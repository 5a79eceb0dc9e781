/*
 * Stores a promoter as a LiteDB document keyed by FieldForceId: a staff member with contact
 * details, image, average score and an assignment flag. SynPromoterToPromoter builds it from a
 * SynStaff.
 */
using LiteDB;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class AssignPromoter : ILiteObject
    {
        /// <summary>
        /// LiteDB does not generate this key; the value copied from SynStaff is used.
        /// </summary>
        [BsonId(false)]
        public long FieldForceId { get; set; }
        public string FullName { get; set; }
        public string IcNumber { get; set; }
        public string ContactNumber { get; set; }
        public string Email { get; set; }
        public string StaffImage { get; set; }
        public decimal AverageScore { get; set; }
        public bool IsAssigned { get; set; }
        public string AppUserId { get; set; }

        public object GetId()
        {
            return FieldForceId;
        }

        public LiteIndex[] GetIndexes()
        {
            return new[]
            {
                new LiteIndex("FieldForceId", false)
            };
        }

        public AssignPromoter()
        {
        }

        /// <summary>
        /// Unlike most converters here, a null staff yields a new empty AssignPromoter rather than
        /// null, with FieldForceId 0 and null strings. Callers therefore always get an object back.
        /// </summary>
        public static AssignPromoter SynPromoterToPromoter(SynStaff staff)
        {
            AssignPromoter promoter = new AssignPromoter();
            if (staff != null)
            {
                promoter = new AssignPromoter()
                {
                    FieldForceId = staff.FieldForceId,
                    AppUserId = staff.AppUserId,
                    FullName = staff.FullName,
                    IcNumber = staff.IcNumber,
                    ContactNumber = staff.ContactNumber,
                    Email = staff.Email,
                    StaffImage = staff.StaffImage,
                    AverageScore = staff.AverageScore,
                    IsAssigned = staff.IsAssigned
                };
            }
            return promoter;
        }
    }
}
