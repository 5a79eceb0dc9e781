// Stand-in for the Synergy server: `dotnet run --project stubs/SynergyApi -- --port 5080 [--data FOLDER] [--seed FILE]`.
using SynergyApi;

string Option(string name, string fallback) =>
    Array.IndexOf(args, name) is var i and >= 0 && i + 1 < args.Length ? args[i + 1] : fallback;

await using var server = Server.Start(int.Parse(Option("--port", "5080")), Option("--data", null), Option("--seed", null));
Console.WriteLine($"Synergy server stand-in on {server.Url} (/dev/api/, /sp1.1/api/); data in {Path.GetDirectoryName(server.Store.PhotoFolder)}");
await server.WaitForShutdownAsync();
