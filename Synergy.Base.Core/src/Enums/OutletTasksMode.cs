/*
 * Modes in which an outlet's tasks are opened: normal, audit or fill-in.
 */
namespace Synergy.Base.Core.Enums
{
    public enum OutletTasksMode
    {
        Normal,
        Audit,
        FillIn
    }
}
