/*
 * Reports device RAM from the Android ActivityManager and free space on the data partition, then
 * compares them against caller thresholds. SufficientMemoryCheck builds on the two memory getters,
 * and SufficientStorageCheck builds on the usable-storage getter.
 */
using Android.App;
using Android.Content;
using Android.OS;

namespace Synergy.Base.Droid.Services
{
    public class HardwareService : Synergy.Base.Core.Services.IHardwareService
    {
        public double GetTotalMemory()
        {
            ActivityManager mi = Application.Context.GetSystemService(Context.ActivityService) as ActivityManager;
            ActivityManager.MemoryInfo info = new ActivityManager.MemoryInfo();
            mi.GetMemoryInfo(info);
            // The two long divisions run first and truncate to whole megabytes, and only then is
            // the value divided as a double, giving decimal gigabytes: 3,999,999,999 bytes becomes
            // 3999 and then 3.999.
            return info.TotalMem / 1000L / 1000L / 1000d;
        }

        public double GetAvailableMemory()
        {
            ActivityManager mi = Application.Context.GetSystemService(Context.ActivityService) as ActivityManager;
            ActivityManager.MemoryInfo info = new ActivityManager.MemoryInfo();
            mi.GetMemoryInfo(info);
            return info.AvailMem / 1000L / 1000L / 1000d;
        }

        public long GetTotalStorageByMegaByte()
        {
            // Uses 1024-based units, unlike the 1000-based memory figures, and truncates:
            // 1,610,612,735 bytes gives 1535 MB.
            return Environment.DataDirectory.TotalSpace / 1024L / 1024L;
        }

        public long GetUsableStorageByMegaByte()
        {
            return Environment.DataDirectory.UsableSpace / 1024L / 1024L;
        }

        public bool SufficientMemoryCheck(decimal ramRatio)
        {
            decimal availableMem = (decimal)GetAvailableMemory();
            decimal totalMem = (decimal)GetTotalMemory();

            // The ratio of free to total RAM; with 1.2 free of 4.0, pct is 0.3, and a ramRatio of
            // 0.3 returns false because the test is strictly greater.
            decimal pct = availableMem / totalMem;

            if (pct > ramRatio)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SufficientStorageCheck(decimal recommendedStorage)
        {
            // recommendedStorage is compared in the same megabyte units, and equality counts as
            // insufficient.
            long availableStorage = GetUsableStorageByMegaByte();

            if (availableStorage > recommendedStorage)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
