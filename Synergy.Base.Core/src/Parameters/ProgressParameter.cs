/*
 * Holds counts of total and completed items plus a flag for whether something changed.
 */
namespace Synergy.Base.Core.Parameters
{
    public class ProgressParameter
    {
        public int TotalCount { get; set; }

        public int CompletedCount { get; set; }

        public bool HasChanged { get; set; }

        public ProgressParameter(int total, int completed, bool hasChanged = false)
        {
            TotalCount = total;
            CompletedCount = completed;
            HasChanged = hasChanged;
        }

        /// <summary>
        /// True once CompletedCount reaches TotalCount. For example, 3 of 5 is false, 5 of 5 or 6
        /// of 5 is true, and 0 of 0 counts as complete.
        /// </summary>
        public bool IsCompleted()
        {
            return CompletedCount >= TotalCount ? true : false;
        }
    }
}
