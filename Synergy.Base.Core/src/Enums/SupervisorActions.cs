/*
 * Actions a supervisor can perform, such as fill-in tasks, audits, training and scoring.
 */
namespace Synergy.Base.Core.Enums
{
    public enum SupervisorActions
    {
        TaskFillIn,
        AuditFull,
        AuditSpotCheck,
        Training,
        Meeting,
        Grading,
        Scoring
    }
}
