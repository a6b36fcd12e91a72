/*
 * Starts the back end as a child process and gives tests viewers whose received lists are queued
 * as strings. It also turns a completed event into a task. Every wait uses the shared Timeout. A
 * test holds a Host in a using block, and Dispose then stops the process and deletes its folder.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Channels;
using System.Threading.Tasks;
using DeskTopStateViewer.DeskTopStateService;

namespace DeskTopState.Tests
{
    // The built back end under Mono, in a fresh working folder with its own copy of the shipped data file, on a free localhost port.
    sealed class Host : IDisposable
    {
        /// <summary>
        /// Limits every Next and Completed wait, so a list or event that never arrives fails the
        /// test instead of hanging it.
        /// </summary>
        public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);
        public readonly string Folder = Directory.CreateTempSubdirectory("desktopstates").FullName;
        public readonly EndpointAddress Address;
        readonly Process process;

        public Host()
        {
            // Paths come from AssemblyMetadata attributes keyed "DataFile" and "HostDirectory"; a
            // missing key throws KeyNotFoundException.
            var paths = typeof(Host).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().ToDictionary(a => a.Key, a => a.Value);
            Directory.CreateDirectory(Path.Combine(Folder, "App_Data"));
            File.Copy(paths["DataFile"], DataFile);
            // Binding port 0 lets the operating system pick a free port. The listener is stopped
            // so the host process can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Address = new EndpointAddress($"net.tcp://localhost:{((IPEndPoint)listener.LocalEndpoint).Port}/DeskTopStateService");
            listener.Stop();
            var start = new ProcessStartInfo("mono") { WorkingDirectory = Folder, RedirectStandardInput = true, RedirectStandardOutput = true };
            start.ArgumentList.Add(Path.Combine(paths["HostDirectory"], "DeskTopStateManager.exe"));
            start.ArgumentList.Add(Address.Uri.ToString());
            // Makes Mono resolve file paths regardless of letter case and separator style.
            start.Environment["MONO_IOMAP"] = "all";
            process = Process.Start(start);
            // Waits for the host's "listening" line, so the constructor returns only after
            // host.Open has finished.
            process.StandardOutput.ReadLine();
        }

        public string DataFile => Path.Combine(Folder, "App_Data", "DeskTopStates.xml");

        // A viewer whose GetStateReceived lists arrive as "ID=State ID=State".
        public (DeskTopStateServiceClient, ChannelReader<string>) Viewer()
        {
            // The channel is unbounded, so TryWrite in the callback never blocks or drops a list.
            var lists = Channel.CreateUnbounded<string>();
            var viewer = new DeskTopStateServiceClient(new NetTcpBinding(SecurityMode.None), Address);
            viewer.GetStateReceived += (sender, e) => lists.Writer.TryWrite(string.Join(" ", e.state.Select(d => d.ID + "=" + d.State)));
            return (viewer, lists.Reader);
        }

        /// <summary>
        /// Takes the oldest unread list, or throws TimeoutException after Timeout.
        /// </summary>
        public static Task<string> Next(ChannelReader<string> lists) => lists.ReadAsync().AsTask().WaitAsync(Timeout);

        /// <summary>
        /// An event can't be passed as a value, so the caller supplies a delegate that subscribes
        /// the handler. The task completes with the first event's arguments.
        /// RunContinuationsAsynchronously keeps the awaiting code off the thread that raised the
        /// event.
        /// </summary>
        public static Task<AsyncCompletedEventArgs> Completed(Action<EventHandler<AsyncCompletedEventArgs>> subscribe)
        {
            var done = new TaskCompletionSource<AsyncCompletedEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
            subscribe((sender, e) => done.TrySetResult(e));
            return done.Task.WaitAsync(Timeout);
        }

        public void Dispose()
        {
            // Sends the line the host's Console.ReadLine is waiting for and kills the process if
            // it has not exited within five seconds. Only then is the folder deleted.
            process.StandardInput.WriteLine();
            if (!process.WaitForExit(5000))
                process.Kill();
            Directory.Delete(Folder, true);
        }
    }
}
