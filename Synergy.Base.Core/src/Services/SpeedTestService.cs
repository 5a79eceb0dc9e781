/*
 * Measures download speed by timing an HTTP GET of a given URL. It classifies a speed in kilobytes
 * per second as Failed, Poor, Average or Good using the bandwidth thresholds.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Synergy.Base.Core.Enums;
using System.Net.Http;

namespace Synergy.Base.Core.Services
{
    public class SpeedTestService : ISpeedTestService
    {
        HttpClient _sharedHttpClient;

        public int PoorBandwidth { get; private set; } = 150;

        public int AverageBandwidth { get; private set; } = 550;

        public int GoodBandwidth { get; private set; } = 2000;

        public SpeedTestService() { }

        /// <summary>
        /// Created on first use with a 5-second timeout and reused by every later measurement.
        /// </summary>
        HttpClient SharedHttpClient
        {
            get
            {
                if (_sharedHttpClient == null)
                {
                    var handler = new HttpClientHandler();
                    _sharedHttpClient = new HttpClient(handler);
                    _sharedHttpClient.Timeout = TimeSpan.FromSeconds(5);
                }

                return _sharedHttpClient;
            }
        }


        /// <summary>
        /// Example: 250 kB/s is above 150 and at most 550, so it is Average. Exactly 0 is Failed
        /// and anything above 550 is Good.
        /// </summary>
        public BandwidthStatus GetBandwidthStatus(double kbs)
        {
            if (kbs == 0)
            {
                return BandwidthStatus.Failed;
            }
            else if (kbs <= PoorBandwidth)
            {
                return BandwidthStatus.Poor;
            }
            else if (kbs > PoorBandwidth && kbs <= AverageBandwidth)
            {
                return BandwidthStatus.Average;
            }

            return BandwidthStatus.Good;
        }

        public async Task<double> GetDownloadSpeedAsync(string url)
        {
            var watch = new Stopwatch();
            double speed = 0;

            watch.Start();
            try
            {
                // GetAsync buffers the whole body by default, so the stopwatch covers the full
                // download and not just the headers.
                using (var response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    watch.Stop();
                    var dataFetched = await response.Content.ReadAsByteArrayAsync();
                    // Bytes per second divided by 1000: 500,000 bytes in 2 seconds gives 250.
                    speed = (dataFetched.Length / watch.Elapsed.TotalSeconds) / 1000;
                }
            }
            catch (Exception)
            {
                // Any failure, including the timeout or a non-success status, leaves speed at 0,
                // which GetBandwidthStatus reports as Failed.
                watch.Stop();
            }

            return speed;
        }
    }
}
