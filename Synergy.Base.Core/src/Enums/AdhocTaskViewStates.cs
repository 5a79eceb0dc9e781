/*
 * States an ad hoc task view moves through, from input to completed.
 */
namespace Synergy.Base.Core.Enums
{
    public enum AdhocTaskViewStates
    {
        Input,
        Loading,
        Pending,
        Completed
    }
}
