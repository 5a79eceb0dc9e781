/*
 * Converts an object into its Syn transaction form, typed as plain object.
 */
namespace Synergy.Base.Core.Interfaces
{
    public interface ISynTransactionConvertable
    {
        object ToSynTransaction();
    }
}
