/*
 * Copies a SynSegment's id, name and status into a Segment for Product's Segment field; null input
 * gives null.
 */
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class Segment
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Status { get; set; }

        public static Segment ConvertSynSegmentToSegment(SynSegment segment)
        {
            Segment seg = null;
            if (segment != null)
            {
                seg = new Segment
                {
                    Id = segment.Id,
                    Name = segment.Name,
                    Status = segment.Status
                };
            }

            return seg;
        }
    }
}
