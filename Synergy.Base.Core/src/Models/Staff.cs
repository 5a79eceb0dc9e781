/*
 * A staff record stored locally in LiteDB under FieldForceId, built either from a synced SynStaff
 * or from a Profile. Both static converters return null for null input; otherwise each copies
 * fields into a new instance. The SynStaff path also converts the nested latest task and passes
 * the image path with a base URL through DomainHelper.ToAbsoluteUrl. GetId and GetIndexes give the
 * key and a lower-cased name index to whatever persistence code uses ILiteObject.
 */
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;
using System;

namespace Synergy.Base.Core.Models
{
    public class Staff : ILiteObject
    {
        /// <summary>
        /// LiteDB expression that lower-cases FullName, so an index built on it lets name lookups
        /// ignore letter case. GetIndexes registers it under a name that matches this constant's
        /// identifier.
        /// </summary>
        public const string StaffNameLowerExpression = "LOWER($.FullName)";

        /// <summary>
        /// Passing false turns off LiteDB auto-id, so FieldForceId must be set before insert and
        /// serves as the record's identity.
        /// </summary>
        [LiteDB.BsonId(false)]
        public long FieldForceId { get; set; }

        public string FullName { get; set; }

        public string StaffImage { get; set; }

        public DateTime CheckInDateTime { get; set; }

        public decimal AverageScore { get; set; }

        public string StaffCode { get; set; }

        public string IcNumber { get; set; }

        public string FieldRank { get; set; }

        public string Position { get; set; }

        public long ProjectId { get; set; }

        public string ContactNumber { get; set; }

        public string Email { get; set; }

        public string Status { get; set; }

        public Enums.UserRoles Role { get; set; }

        public LatestTask LatestTask { get; set; }
        
        public object GetId() => FieldForceId;

        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("StaffNameLowerExpression", StaffNameLowerExpression, false)
            };
        }

        public static Staff ConvertSynStaffToStaff(SynStaff synStaff, string baseUrl)
        {
            Staff staff = null;

            if (synStaff != null)
            {
                // The nested task is converted first, so the finished Staff holds the local
                // LatestTask type rather than the synced one.
                var latestTask = LatestTask.ConvertToLatestTask(synStaff.LatestTask);

               staff = new Staff
                {
                    FieldForceId = synStaff.FieldForceId,
                    ContactNumber = synStaff.ContactNumber,
                    Email = synStaff.Email,
                    FullName = synStaff.FullName,
                    FieldRank = synStaff.FieldRank,
                    IcNumber = synStaff.IcNumber,
                    Position = synStaff.Position,
                    ProjectId = synStaff.ProjectId,
                    StaffCode = synStaff.StaffCode,
                    StaffImage = DomainHelper.ToAbsoluteUrl(baseUrl, synStaff.StaffImage),
                    Status = synStaff.Status,
                    LatestTask = latestTask,
                    AverageScore = synStaff.AverageScore,
                    CheckInDateTime = synStaff.CheckInDateTime
                };
            }

            return staff;
        }

        /// <summary>
        /// Fills only FullName, FieldForceId, Role, StaffImage and ContactNumber, and the rest keep
        /// their defaults. The profile Id becomes the LiteDB key, and the image URL is copied as
        /// is, unlike the SynStaff path.
        /// </summary>
        public static Staff ConvertProfileToStaff(Profile profile)
        {
            Staff staff = null;

            if (profile != null)
            {
                staff = new Staff
                {
                    FullName = profile.FullName,
                    FieldForceId = profile.Id,
                    Role = profile.Role,
                    StaffImage = profile.ImageUrl,
                    ContactNumber = profile.ContactNumber
                };
            }

            return staff;
        }
    }
}
