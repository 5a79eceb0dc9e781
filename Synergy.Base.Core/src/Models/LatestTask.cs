/*
 * Describes the latest task with its transaction time and outlet detail, built from the server's
 * SynLatestTask.
 */
using System;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class LatestTask
    {
        public string Task { get; set; }
        public DateTime? TransactionDate { get; set; }

        public ProjectOutletDetail ProjectOutletDetail { get; set; }



        /// <summary>
        /// Returns null for a null input; the outlet detail goes through
        /// ProjectOutletDetail.ConvertToProjectOutletDetail.
        /// </summary>
        public static LatestTask ConvertToLatestTask(SynLatestTask syn)
        {
            LatestTask result = null;

            if (syn != null)
            {
                result = new LatestTask()
                {
                    Task = syn.Task,
                    TransactionDate = syn.TransactionDate,
                    ProjectOutletDetail = ProjectOutletDetail.ConvertToProjectOutletDetail(syn.ProjectOutletDetail)
                };
            }

            return result;
        }
    }
}
