/*
 * States of the check-out screen, including checking out while tasks remain incomplete.
 */
namespace Synergy.Base.Core.Enums
{
    public enum CheckOutViewStates
    {
        Setup,
        NotCheckIn,
        NotCheckOut,
        NotCheckOutAndTaskNotCompleted,
        CheckingOut,
        CheckOutSuccessful,
        CheckedOut
    }
}
