/*
 * Chooses whether outlets are shown as a list or on a map.
 */
namespace Synergy.Base.Core.Enums
{
    public enum OutletsViews
    {
        List,
        Map
    }
}
