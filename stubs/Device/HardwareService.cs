// Stands in for the Android HardwareService of 002 (Synergy.Base.Droid.Services): the same
// figures, read from this machine's memory and from the disk that holds the data folder.
using System;
using System.IO;
using Xamarin.Essentials;

namespace Synergy.Stubs.Device
{
    public class HardwareService : Synergy.Base.Core.Services.IHardwareService
    {
        public double GetTotalMemory()
        {
            // Decimal gigabytes, truncated as on the phone.
            return GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / 1000L / 1000L / 1000d;
        }

        public double GetAvailableMemory()
        {
            var info = GC.GetGCMemoryInfo();
            return (info.TotalAvailableMemoryBytes - info.MemoryLoadBytes) / 1000L / 1000L / 1000d;
        }

        public long GetTotalStorageByMegaByte()
        {
            return new DriveInfo(FileSystem.AppDataDirectory).TotalSize / 1024L / 1024L;
        }

        public long GetUsableStorageByMegaByte()
        {
            return new DriveInfo(FileSystem.AppDataDirectory).AvailableFreeSpace / 1024L / 1024L;
        }

        public bool SufficientMemoryCheck(decimal ramRatio)
        {
            return (decimal)GetAvailableMemory() / (decimal)GetTotalMemory() > ramRatio;
        }

        public bool SufficientStorageCheck(decimal recommendedStorage)
        {
            return GetUsableStorageByMegaByte() > recommendedStorage;
        }
    }
}
