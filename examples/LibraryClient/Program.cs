// Does the caller's part against a library service: checks it, uploads a zipped table and lists
// the library location.
using System;
using TeltaTro.MiPro.LibraryServices;

namespace LibraryClient
{
    class Program
    {
        /// <summary>
        /// Exit codes: 2 for a wrong argument count; 1 when the URL is rejected, the capabilities
        /// check fails or the listing sets Exception; otherwise 0, whatever the upload returned.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: LibraryClient <service URL> <zipped table> <library location>");
                return 2;
            }

            // The handler given to the constructor writes an exception's message to standard
            // error.
            LibraryServiceInfo library = new LibraryServiceInfo(exception => Console.Error.WriteLine(exception.Message));
            string message = string.Empty;
            // The message starts empty and is filled through ref, and it is printed only when the
            // URL is rejected.
            if (!library.ValidateLibURL(args[0], ref message))
            {
                Console.Error.WriteLine(message);
                return 1;
            }
            // The URL is stored only after it validates, and before CheckGetCapabilities and the
            // calls below.
            library.DefLibServiceURL = args[0];
            if (!library.CheckGetCapabilities())
            {
                return 1;
            }
            Console.WriteLine("Product version: " + library.ProductVersion);

            if (library.IsUploadLocationReadOnly(args[2]))
            {
                Console.WriteLine(args[2] + " is read-only: nothing uploaded.");
            }
            else
            {
                bool uploaded = library.UploadData(args[1], args[2]);
                // A false upload result is only printed here and doesn't end the run.
                Console.WriteLine("Uploaded: " + uploaded + "; inserted " + library.InsertedRecords + ", updated " + library.UpdatedRecords + ", skipped " + library.SkippedRecords);
            }

            Entry[] entries = library.GetLibraryDetails(args[2]);
            // Failure is judged by Exception, not by the array, which may be null; the ?? below
            // covers that case.
            if (library.Exception != null)
            {
                return 1;
            }
            foreach (Entry entry in entries ?? new Entry[0])
            {
                // An entry whose FolderType is not specified is printed as "Table".
                Console.WriteLine((entry.FolderTypeSpecified ? entry.FolderType.ToString() : "Table") + "\t" + entry.Name);
            }
            return 0;
        }
    }
}
