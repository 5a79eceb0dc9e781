using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.ViewModels;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.ViewModels;
using Synergy.Example;

namespace Synergy.Tests.Support
{
    /// <summary>
    /// The app as a job test meets it: a data folder of its own, the server stand-in on a free
    /// loopback port, and the console host's own start-up against it. The test acts through the
    /// presenter (Presenter.Execute("set Username ..."), Presenter.Current, Presenter.Stack) and
    /// answers dialogs with Answer(...); what the app printed is in Output.
    /// </summary>
    public sealed class AppHost : IDisposable
    {
        private readonly SynergyApi.Server _server;
        private readonly TextWriter _console = Console.Out;
        private readonly StringWriter _output = new StringWriter();
        private readonly TextWriter _writer;
        private object _home;
        private DateTime _homeStartedAt;

        private AppHost()
        {
            DataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "synergy-test-" + Guid.NewGuid().ToString("N"))).FullName;

            // Port 0: the stand-in takes a free loopback port.
            _server = SynergyApi.Server.Start(0, Path.Combine(DataFolder, "server"));
            ApiAddress = _server.Url;
            _writer = TextWriter.Synchronized(_output);
            Console.SetOut(_writer);
            Answer();
        }

        public string DataFolder { get; }

        public string ApiAddress { get; }

        public ConsolePresenter Presenter { get; private set; }

        /// <summary>
        /// What the app printed so far, read under the lock its writers take.
        /// </summary>
        public string Output
        {
            get
            {
                lock (_writer)
                {
                    return _output.ToString();
                }
            }
        }

        /// <summary>
        /// Starts the server stand-in and the app; the first screen is shown when this returns.
        /// </summary>
        public static async Task<AppHost> StartAsync()
        {
            var host = new AppHost();
            try
            {
                host.Presenter = await HostSetup.StartAsync(host.ApiAddress, host.DataFolder);
                return host;
            }
            catch
            {
                host.Dispose();
                throw;
            }
        }

        /// <summary>
        /// The app is stopped and started again on the same data folder, as when it is reopened.
        /// </summary>
        public async Task RestartAsync()
        {
            Stop();
            Presenter = await HostSetup.StartAsync(ApiAddress, DataFolder);
        }

        /// <summary>
        /// The lines the console's dialogs read next (y/n, yyyy-MM-dd, HH:mm; an empty line cancels).
        /// </summary>
        public void Answer(params string[] lines)
        {
            Console.SetIn(TextReader.Synchronized(new StringReader(string.Join("\n", lines) + "\n")));
        }

        /// <summary>
        /// Waits until a screen of type T is the one shown.
        /// </summary>
        public async Task<T> WaitForAsync<T>(int timeoutMilliseconds = 20000) where T : class, IMvxViewModel
        {
            await WaitUntilAsync(() => Presenter.Current is T, timeoutMilliseconds, $"{typeof(T).Name} to be shown");
            return (T)Presenter.Current;
        }

        /// <summary>
        /// Signs in on the sign-in screen as a user would and returns the home screen it opens.
        /// </summary>
        public async Task<T> SignInAsync<T>(string username, string password) where T : HomeBaseViewModel
        {
            await WaitForAsync<SignInViewModel>();
            Presenter.Execute($"set Username {username}");
            Presenter.Execute($"set Password {password}");
            Presenter.Execute("run SignInCommand");
            return await WaitForAsync<T>();
        }

        /// <summary>
        /// The rows the server stand-in stored (its transactions file), at a path or all, in the
        /// order it got them; a line still being written is left out.
        /// </summary>
        public List<JsonObject> Stored(string url = null)
        {
            var file = Path.Combine(DataFolder, "server", "transactions.jsonl");
            using var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
            var rows = new List<JsonObject>();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                try
                {
                    if (JsonNode.Parse(line) is JsonObject row && (url == null || (string)row["_Url"] == url))
                    {
                        rows.Add(row);
                    }
                }
                catch (JsonException)
                {
                    // A line still being written.
                }
            }

            return rows;
        }

        /// <summary>
        /// Where the server stand-in keeps an uploaded photo, by the URL it answered for it.
        /// </summary>
        public string ServerPhoto(string onlineUrl) => Path.Combine(DataFolder, "server", "photos", Path.GetFileName(onlineUrl));

        /// <summary>
        /// Waits for the server stand-in to store a matching row at a path and returns the latest.
        /// </summary>
        public async Task<JsonObject> StoredAsync(string url, Func<JsonObject, bool> match, int timeoutMilliseconds = 20000)
        {
            JsonObject row = null;
            await WaitUntilAsync(() => (row = Stored(url).LastOrDefault(match)) != null, timeoutMilliseconds, $"a row stored at {url}");
            return row;
        }

        public async Task WaitUntilAsync(Func<bool> condition, int timeoutMilliseconds = 20000, string what = "the condition")
        {
            var start = DateTime.UtcNow;
            while (!condition())
            {
                NoteHome();
                if ((DateTime.UtcNow - start).TotalMilliseconds > timeoutMilliseconds)
                {
                    throw new TimeoutException($"Waited for {what}; shown: {Presenter.Current?.GetType().Name}\n{Output}");
                }

                await Task.Delay(50);
            }
        }

        /// <summary>
        /// Notes when a new home screen is shown: its start-up work goes on in the background for
        /// some seconds (the version check, then the daily clean-up about 3 s later) and uses the
        /// databases, which Stop must not close under it.
        /// </summary>
        private void NoteHome()
        {
            var home = Presenter?.Stack.OfType<HomeBaseViewModel>().LastOrDefault();
            if (home != null && home != _home)
            {
                _home = home;
                _homeStartedAt = DateTime.UtcNow;
            }
        }

        /// <summary>
        /// As when the app's process ends: its database files are closed (once a home's start-up
        /// work is over, and the work a closed screen's result started, such as a task's progress
        /// being stored, has gone quiet).
        /// </summary>
        private void Stop()
        {
            Task.Run(() => Presenter?.SettleAsync(1000, 10000) ?? Task.CompletedTask).Wait();
            NoteHome();
            var startUpLeft = _homeStartedAt.AddSeconds(5) - DateTime.UtcNow;
            if (startUpLeft > TimeSpan.Zero)
            {
                Thread.Sleep(startUpLeft);
            }

            var database = Mvx.IoCProvider.Resolve<IDatabaseService>();
            var projectId = Mvx.IoCProvider.Resolve<IProjectService>().GetCurrentProjectId();
            if (projectId != null)
            {
                database.GetProjectDatabase(projectId.ToString()).Dispose();
            }

            database.GetSharedDatabase().Dispose();
        }

        public void Dispose()
        {
            try
            {
                Stop();
            }
            catch (Exception)
            {
            }

            Console.SetOut(_console);
            _server.Dispose();
            try
            {
                Directory.Delete(DataFolder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
