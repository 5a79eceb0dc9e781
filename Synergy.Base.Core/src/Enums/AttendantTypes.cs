/*
 * Distinguishes a check-in attendance record from a check-out one.
 */
namespace Synergy.Base.Core.Enums
{
    public enum AttendantTypes
    {
        CheckIn,
        CheckOut
    }
}
