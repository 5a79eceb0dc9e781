/*
 * Ties an outlet to a project: the project-outlet id, a flag the service sets for today, the
 * nested SynOutlet and the project-specific SynProjectOutletDetail.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynProjectOutlet
    {
        [JsonProperty("Project_Outlet_Id")]
        public int Id { get; set; }

        [JsonProperty("Is_Outlet_For_Today")]
        public bool IsOutletForToday { get; set; }

        [JsonProperty("Outlet")]
        public SynOutlet Outlet { get; set; }

        [JsonProperty("Project_Outlet_Detail")]
        public SynProjectOutletDetail ProjectOutletDetail { get; set; }
    }
}
