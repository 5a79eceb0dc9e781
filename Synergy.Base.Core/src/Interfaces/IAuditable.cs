/*
 * Gives an object an optional id of a transaction to be audited.
 */
namespace Synergy.Base.Core.Interfaces
{
    public interface IAuditable
    {
        long? ToBeAuditedTransactionId { get; set; }
    }
}
