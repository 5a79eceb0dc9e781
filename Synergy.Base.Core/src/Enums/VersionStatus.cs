/*
 * Result of an app version check: none, notify, or force.
 */
namespace Synergy.Base.Core.Enums
{
    public enum VersionStatus
    {
        None,
        Notify,
        Force
    }
}
