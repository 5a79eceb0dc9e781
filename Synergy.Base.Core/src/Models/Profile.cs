/*
 * Describes a user profile whose role is kept as text in RoleString for serialization. Role
 * exposes it as a UserRoles value, parsing the text once and caching the result in _role.
 */
using System;
using Newtonsoft.Json;
using Synergy.Base.Core.Enums;

namespace Synergy.Base.Core.Models
{
    public class Profile
    {
        private UserRoles? _role;

        public long Id { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public string FullName { get; set; }

        public string AgencyId { get; set; }

        public string RoleString { get; set; }

        /// <summary>
        /// Excluded from JSON, so RoleString alone carries the role when the profile is serialized.
        /// </summary>
        [JsonIgnore]
        public UserRoles Role
        {
            get
            {
                // The first read parses RoleString case-sensitively and falls back to Unknown when
                // parsing fails. Changes made directly to RoleString after that first read are not
                // picked up.
                if (!_role.HasValue)
                {
                    if (!Enum.TryParse<UserRoles>(RoleString, out var role))
                    {
                        role = UserRoles.Unknown;
                    }
                    _role = role;
                }
                return _role.Value;
            }
            set
            {
                // Setting Role writes the enum name back to RoleString, so the text and the cached
                // value stay in step.
                if (_role != value)
                {
                    _role = value;
                    RoleString = Enum.GetName(typeof(UserRoles), value);
                }
            }
        }

        public string ImageUrl { get; set; }

        public string ContactNumber { get; set; }
    }
}
