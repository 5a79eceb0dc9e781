/*
 * Lets a stored object report its id and the indexes to keep on it.
 */
namespace Synergy.Base.Core.Models
{
    public interface ILiteObject
    {
        object GetId();

        LiteIndex[] GetIndexes();
    }
}
