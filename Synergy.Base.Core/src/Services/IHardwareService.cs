/*
 * Declares device memory and storage queries plus two sufficiency checks that take decimal
 * thresholds. Storage is reported in megabytes as long values.
 */
namespace Synergy.Base.Core.Services
{
    public interface IHardwareService
    {
        double GetTotalMemory();
        double GetAvailableMemory();
        long GetUsableStorageByMegaByte();
        long GetTotalStorageByMegaByte();

        bool SufficientMemoryCheck(decimal ramRatio);
        bool SufficientStorageCheck(decimal recommendedStorage);
    }
}
