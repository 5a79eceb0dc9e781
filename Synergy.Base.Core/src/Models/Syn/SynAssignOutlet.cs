/*
 * Describes an outlet by code and name. Under the "AssignDates" key it holds a list of
 * SynAssignDateTime entries giving the activation events and date ranges assigned there.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAssignOutlet
    {
        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }
        
        [JsonProperty("Project_Outlet_Code")]
        public string ProjectOutletCode { get; set; }
        
        [JsonProperty("Project_Outlet_Name")]
        public string ProjectOutletName { get; set; }
        
        [JsonProperty("AssignDates")]
        public List<SynAssignDateTime> AssignDateTime { get; set; }
    }
}
