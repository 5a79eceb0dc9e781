/*
 * Lets an object report through a method whether it is completed.
 */
namespace Synergy.Base.Core.Interfaces
{
    public interface IComplete
    {
        bool IsCompleted();
    }
}
