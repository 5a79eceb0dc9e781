namespace Synergy.Base.Core.Interfaces
{
    /// <summary>
    /// Marks entries that are only sent: after a successful upload they leave the queue without
    /// being stored as uploaded.
    /// </summary>
    public interface IUploadAndForget
    {
    }
}
