/*
 * Converts a SynProjectOutletDetail into a ProjectOutletDetail by copying its ids, code, name,
 * image url and telephone number unchanged.
 */
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class ProjectOutletDetail
    {
        /// <summary>
        /// The three ids are nullable and are copied as they are, null included.
        /// </summary>
        public int? ProjectOutletDetailId { get; set; }
        public long? ProjectId { get; set; }
        public int? ProjectOutletId { get; set; }
        public string ProjectOutletCode { get; set; }
        public string ProjectOutletName { get; set; }
        public string ProjectOutletImageUrl { get; set; }
        public string TelephoneNumber { get; set; }
            
        /// <summary>
        /// Returns null for null input. Unlike the staff and planogram converters, this one copies
        /// the image url without passing it through DomainHelper.ToAbsoluteUrl.
        /// </summary>
        public static ProjectOutletDetail ConvertToProjectOutletDetail(SynProjectOutletDetail syn)
        {
            ProjectOutletDetail synProject = null;
            if (syn != null)
            {
                synProject = new ProjectOutletDetail
                {
                    ProjectOutletDetailId = syn.ProjectOutletDetailId,
                    ProjectId = syn.ProjectId,
                    ProjectOutletId = syn.ProjectOutletId,
                    ProjectOutletName = syn.ProjectOutletName,
                    ProjectOutletCode = syn.ProjectOutletCode,
                    ProjectOutletImageUrl = syn.ProjectOutletImageUrl,
                    TelephoneNumber = syn.TelephoneNumber
                };
            }

            return synProject;
        }
        
    }
}
