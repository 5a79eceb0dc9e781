/*
 * Out-of-stock modes, with Undefined as the zero default value.
 */
namespace Synergy.Base.Core.Enums
{
    public enum OosMode
    {
        Undefined,
        OosIns,
        OosInsBse,
        OosInsLow
    }
}
