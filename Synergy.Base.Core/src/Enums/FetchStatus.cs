/*
 * Result of a data fetch: updated, unchanged, or failed with an error.
 */
namespace Synergy.Base.Core.Enums
{
    public enum FetchStatus
    {
        Updated,
        NoUpdate,
        Error
    }
}
