/*
 * Declares measuring download speed from a URL and classifying it into a BandwidthStatus. There
 * are three int bandwidth thresholds, and the speed is a double.
 */
using System.Threading.Tasks;
using Synergy.Base.Core.Enums;

namespace Synergy.Base.Core.Services
{
    public interface ISpeedTestService
    {
        // Download Speed
        int PoorBandwidth { get; }
        int AverageBandwidth { get; }
        int GoodBandwidth { get; }

        BandwidthStatus GetBandwidthStatus(double kbs);
        Task<double> GetDownloadSpeedAsync(string url);
    }
}
