/*
 * Supplies a string id that tells one item apart from another.
 */
namespace Synergy.Base.Core.Interfaces
{
	public interface IUniqueIdProvider
	{
        string GetUniqueId();
	}
}
