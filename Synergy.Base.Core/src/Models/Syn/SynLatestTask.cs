/*
 * Pairs a task string with the outlet detail it refers to and an optional transaction date, which
 * stays null when the key is missing.
 */
using Newtonsoft.Json;

using System;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynLatestTask
    {
        [JsonProperty("Task")]
        public string Task { get; set; }

        [JsonProperty("Trx_Date")]
        public DateTime? TransactionDate { get; set; }

        [JsonProperty("Project_Outlet_Detail")]
        public SynProjectOutletDetail ProjectOutletDetail { get; set; }
    }
}
