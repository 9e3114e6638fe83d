// Test fixture: starts the book file server stand-in (stubs/TeltaVioServer, built by the solution
// build; a test project that links this file should also reference TeltaVioServer.csproj with
// ReferenceOutputAssembly="false" so it is built first) on a free 127.0.0.1 port with an empty
// temporary data folder and one user given on its command line, and kills it on dispose.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TeltaVio.Tests.Shared
{
    public class ServerFixture : IDisposable
    {
        public const string UserName = "reader";
        public const string Password = "reader-pass";

        readonly Process _process;

        public string BaseUrl { get; }

        public string DataDir { get; }

        public ServerFixture()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            BaseUrl = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/";
            listener.Stop();

            DataDir = Path.Combine(Path.GetTempPath(), "teltavio-server-" + Guid.NewGuid().ToString("N"));
            _process = Process.Start(new ProcessStartInfo("dotnet",
                $"\"{FindServerDll()}\" --urls {BaseUrl} --data \"{DataDir}\" --Users:0:UserName {UserName} --Users:0:Password {Password}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();

            // Any HTTP answer (401 without a token) means the server is up.
            for (var deadline = DateTime.UtcNow.AddSeconds(30); ; Thread.Sleep(200))
            {
                try
                {
                    using (WebRequest.Create(BaseUrl + "api/auth/test").GetResponse()) { }
                    return;
                }
                catch (WebException e) when (e.Response != null)
                {
                    e.Response.Dispose();
                    return;
                }
                catch (WebException) when (DateTime.UtcNow < deadline && !_process.HasExited)
                {
                }
            }
        }

        /// <summary>
        /// The newest stubs/TeltaVioServer/bin/*/net10.0/TeltaVioServer.dll above the test's folder.
        /// </summary>
        static string FindServerDll()
        {
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                var bin = new DirectoryInfo(Path.Combine(dir.FullName, "stubs", "TeltaVioServer", "bin"));
                if (bin.Exists)
                {
                    var dll = bin.GetFiles("TeltaVioServer.dll", SearchOption.AllDirectories).OrderByDescending(f => f.LastWriteTimeUtc).FirstOrDefault();
                    if (dll != null) return dll.FullName;
                }
            }

            throw new FileNotFoundException("Build stubs/TeltaVioServer first (dotnet build TeltaVio.slnx).");
        }

        public void Dispose()
        {
            if (!_process.HasExited) _process.Kill();
            _process.WaitForExit();
            _process.Dispose();
            if (Directory.Exists(DataDir)) Directory.Delete(DataDir, true);
        }
    }
}
