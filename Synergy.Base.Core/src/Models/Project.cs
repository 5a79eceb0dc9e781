/*
 * Plain project record with a parameterless constructor and one that sets only Id, leaving the
 * other fields at their defaults.
 */
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class Project
    {
        public long Id { get; set; }
        public int ActivationEventId { get; set; }
        public int ActivationCampaignId { get; set; }
        public int Code { get; set; }
        public string Name { get; set; }

        public Project()
        {
        }

        public Project(long id) 
        {
            Id = id;
        }
    }
}
