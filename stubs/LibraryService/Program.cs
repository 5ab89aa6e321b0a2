// Starts the stand-in library service (see LibraryServer.cs) over a library folder.
using System;
using System.Collections.Generic;
using System.Threading;

namespace LibraryService
{
    class Program
    {
        const string USAGE = "usage: LibraryService <library folder> [url] [--version V] [--read-only /a/b]... [--catalog URL]... [--user user:password]";

        static int Main(string[] args)
        {
            List<string> positional = new List<string>();
            string version = null;
            string user = null;
            List<string> readOnly = new List<string>();
            List<string> catalogs = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].StartsWith("--") && i + 1 == args.Length)
                {
                    Console.Error.WriteLine(USAGE);
                    return 2;
                }
                switch (args[i])
                {
                    case "--version": version = args[++i]; break;
                    case "--read-only": readOnly.Add(args[++i]); break;
                    case "--catalog": catalogs.Add(args[++i]); break;
                    case "--user": user = args[++i]; break;
                    default: positional.Add(args[i]); break;
                }
            }
            if (positional.Count < 1 || positional.Count > 2)
            {
                Console.Error.WriteLine(USAGE);
                return 2;
            }

            string url = positional.Count > 1 ? positional[1] : LibraryServer.DEFAULT_URL;
            using (LibraryServer server = new LibraryServer(url, positional[0]))
            {
                if (version != null)
                {
                    server.Version = version;
                }
                server.ReadOnlyLocations.AddRange(readOnly);
                server.CatalogURLs.AddRange(catalogs);
                server.UserPassword = user;
                server.Start();
                Console.WriteLine("Library service at " + url + " over " + positional[0] + "; Ctrl+C stops it.");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
