using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using LibraryService;
using TeltaTro.MiPro.LibraryServices;
using Xunit;

// The tests share CredentialManager.DefaultCredentialManager, whose cache is not thread-safe.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiInteropManager.Tests
{
    /// <summary>
    /// The stub library service, started in-process on a free loopback port over a temporary
    /// library folder that holds a "Tables" folder.
    /// </summary>
    public sealed class StubService : IDisposable
    {
        public readonly string Folder = Directory.CreateTempSubdirectory("library").FullName;
        public readonly string URL = "http://localhost:" + FreePort() + "/LibraryService/LibraryService";
        public readonly LibraryServer Server;

        public StubService()
        {
            Directory.CreateDirectory(Path.Combine(Folder, "Tables"));
            Server = new LibraryServer(URL, Folder);
            Server.Start();
        }

        /// <summary>
        /// A port that nothing listens on.
        /// </summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// A client of a URL where nothing listens.
        /// </summary>
        public static LibraryServiceInfo ClientOfNoService(callback_OnException callback = null)
        {
            LibraryServiceInfo client = callback == null ? new LibraryServiceInfo() : new LibraryServiceInfo(callback);
            client.DefLibServiceURL = "http://localhost:" + FreePort() + "/LibraryService/LibraryService";
            return client;
        }

        /// <summary>
        /// A client of this service, as the host application makes one.
        /// </summary>
        public LibraryServiceInfo Client(callback_OnException callback = null)
        {
            LibraryServiceInfo client = callback == null ? new LibraryServiceInfo() : new LibraryServiceInfo(callback);
            client.DefLibServiceURL = URL;
            return client;
        }

        /// <summary>
        /// Writes a zip of tables, each given as a name and its text, and returns its path.
        /// </summary>
        public string Zip(params string[] namesAndTexts)
        {
            string path = Path.Combine(Folder, Guid.NewGuid() + ".zip");
            using (ZipArchive archive = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                for (int i = 0; i < namesAndTexts.Length; i += 2)
                {
                    using (StreamWriter writer = new StreamWriter(archive.CreateEntry(namesAndTexts[i]).Open()))
                    {
                        writer.Write(namesAndTexts[i + 1]);
                    }
                }
            }
            return path;
        }

        public void Dispose()
        {
            Server.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
