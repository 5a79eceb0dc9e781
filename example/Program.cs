using System;
using System.Threading.Tasks;

namespace Synergy.Example
{
    /// <summary>
    /// The program's start: dotnet run --project example [-- --api URL] [--data DIR].
    /// The server address also comes from SYNERGY_API, the data folder from SYNERGY_DATA.
    /// </summary>
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            var apiAddress = Environment.GetEnvironmentVariable("SYNERGY_API") ?? HostSetup.DefaultApiAddress;
            string dataFolder = null;
            for (var i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--api")
                {
                    apiAddress = args[++i];
                }
                else if (args[i] == "--data")
                {
                    dataFolder = args[++i];
                }
            }

            var presenter = await HostSetup.StartAsync(apiAddress, dataFolder);
            await presenter.RunAsync();
        }
    }
}
