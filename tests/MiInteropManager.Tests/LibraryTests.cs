using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using TeltaTro.MiPro.LibraryServices;
using Xunit;

namespace MiInteropManager.Tests
{
    /// <summary>
    /// Library folders, uploads and catalogs.
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// Joins entry names in the order given and marks each folder with "/" and its FolderType,
        /// so a subfolder Roads and a table rivers.tab give "Roads/SubFolder,rivers.tab"; the
        /// service lists folders first, then tables, each sorted ordinally.
        /// </summary>
        private static string Names(Entry[] entries)
        {
            return string.Join(",", entries.Select(e => e.Name + (e.FolderTypeSpecified ? "/" + e.FolderType : "")));
        }

        [Fact]
        public void GetLibraryDetails_ListsTheFolderInAnyForm()
        {
            using (StubService service = new StubService())
            {
                Directory.CreateDirectory(Path.Combine(service.Folder, "Tables", "Roads"));
                File.WriteAllText(Path.Combine(service.Folder, "Tables", "rivers.tab"), "!table");
                // rivers.dat never shows up in the listings because the service lists only *.tab
                // files.
                File.WriteAllText(Path.Combine(service.Folder, "Tables", "rivers.dat"), "data");
                Directory.CreateDirectory(Path.Combine(service.Folder, "test", "Tables"));
                File.WriteAllText(Path.Combine(service.Folder, "test", "Tables", "lakes.tab"), "!table");
                LibraryServiceInfo library = service.Client();

                // The root holds only the folders Tables and test and no .tab file, and ordinal
                // order puts "Tables" first because 'T' sorts before 't'; the service opens only
                // "/" or "/a/b" forms, so the passing "Tables", "/Tables" and "test\\Tables\\"
                // cases show the client turning each into that form.
                Assert.Equal("Tables/SubFolder,test/SubFolder", Names(library.GetLibraryDetails("/")));
                Assert.Equal("Roads/SubFolder,rivers.tab", Names(library.GetLibraryDetails("Tables")));
                Assert.Equal("Roads/SubFolder,rivers.tab", Names(library.GetLibraryDetails("/Tables")));
                Assert.Equal("lakes.tab", Names(library.GetLibraryDetails("test\\Tables\\")));
                // A successful call leaves the preferences' availability mode at AVAILABLE.
                Assert.Equal(AvailabilityMode.AVAILABLE, library.LibraryServicePrefs.LibSvcAvailabilityMode);

                // A folder that doesn't exist gives null rather than an empty array, and the
                // service's NotFound fault message is kept in Exception.
                Assert.Null(library.GetLibraryDetails("/Missing"));
                Assert.Contains("NotFound", library.Exception.Message);
            }
        }

        [Fact]
        public void UploadData_CountsTheTables()
        {
            using (StubService service = new StubService())
            {
                LibraryServiceInfo library = service.Client();
                // Only roads.tab gets a record, so the counts are 1, 0, 0, but the whole archive
                // is extracted, so roads.dat is on disk as well.
                Assert.True(library.UploadData(service.Zip("roads.tab", "!table", "roads.dat", "data"), "/Tables"));
                Assert.Equal(new[] { 1, 0, 0 }, new[] { library.InsertedRecords, library.UpdatedRecords, library.SkippedRecords });
                Assert.Equal("data", File.ReadAllText(Path.Combine(service.Folder, "Tables", "roads.dat")));

                // Nothing new inserted is reported as false, with the counts of what was done.
                Assert.False(library.UploadData(service.Zip("roads.tab", "!table"), "/Tables"));
                // The same bytes uploaded again count as skipped.
                Assert.Equal(new[] { 0, 0, 1 }, new[] { library.InsertedRecords, library.UpdatedRecords, library.SkippedRecords });
                Assert.False(library.UploadData(service.Zip("roads.tab", "!changed"), "/Tables"));
                // Changed bytes under the same name count as updated.
                Assert.Equal(new[] { 0, 1, 0 }, new[] { library.InsertedRecords, library.UpdatedRecords, library.SkippedRecords });
                // A zip without any .tab entry changes no counts and gives false, but it is no
                // error: Exception stays null.
                Assert.False(library.UploadData(service.Zip("readme.txt", "no table"), "/Tables"));
                Assert.Null(library.Exception);

                // rivers.tab is new, so the Begin/End pair returns true, just as UploadData would.
                IAsyncResult upload = library.BeginUploadData(service.Zip("rivers.tab", "!table"), "/Tables", null, null);
                Assert.True(library.EndUploadData(upload));
                Assert.True(File.Exists(Path.Combine(service.Folder, "Tables", "rivers.tab")));
            }
        }

        [Fact]
        public void GetLibraryDetails_DropsALoneTrailingSlash()
        {
            using (StubService service = new StubService())
            {
                File.WriteAllText(Path.Combine(service.Folder, "Tables", "rivers.tab"), "!table");
                // Without the trailing slash dropped, "Tables/" would not match the "/a/b" form
                // and the service would answer NotFound.
                Assert.Equal("rivers.tab", Names(service.Client().GetLibraryDetails("Tables/")));
            }
        }

        [Fact]
        public void EndUploadData_KeepsThisUploadsCounts()
        {
            using (StubService service = new StubService())
            {
                LibraryServiceInfo library = service.Client();
                Assert.True(library.UploadData(service.Zip("roads.tab", "!table"), "/Tables"));
                IAsyncResult upload = library.BeginUploadData(service.Zip("roads.tab", "!changed"), "/Tables", null, null);
                Assert.False(library.EndUploadData(upload));
                // The counts are those of the asynchronous upload (0, 1, 0), not those of the
                // earlier synchronous one (1, 0, 0).
                Assert.Equal(new[] { 0, 1, 0 }, new[] { library.InsertedRecords, library.UpdatedRecords, library.SkippedRecords });
            }
        }

        [Fact]
        public void UploadData_ToAReadOnlyLocationFails()
        {
            using (StubService service = new StubService())
            {
                service.Server.ReadOnlyLocations.Add("/Tables");
                LibraryServiceInfo library = service.Client();
                // The service refuses a read-only location before it reads the zip, so no table is
                // extracted, and the client returns false with the ReadOnly fault in Exception.
                Assert.False(library.UploadData(service.Zip("roads.tab", "!table"), "/Tables"));
                Assert.Contains("ReadOnly", library.Exception.Message);
                Assert.False(File.Exists(Path.Combine(service.Folder, "Tables", "roads.tab")));
            }
        }

        [Fact]
        public void IsUploadLocationReadOnly_AsksTheService()
        {
            using (StubService service = new StubService())
            {
                Directory.CreateDirectory(Path.Combine(service.Folder, "Archive"));
                service.Server.ReadOnlyLocations.Add("/Archive");
                LibraryServiceInfo library = service.Client();
                // /Tables is not in the server's read-only list, while /Archive is.
                Assert.False(library.IsUploadLocationReadOnly("/Tables"));
                Assert.True(library.IsUploadLocationReadOnly("/Archive"));

                // A location the service can't open is reported read-only.
                Assert.True(library.IsUploadLocationReadOnly("/Missing"));
                // /Missing was never created, so the service's fault ends up in Exception.
                Assert.NotNull(library.Exception);
            }
        }

        [Fact]
        public void IsTablePresentInLibraryLocation_FindsUploadedTables()
        {
            using (StubService service = new StubService())
            {
                LibraryServiceInfo library = service.Client();
                Assert.True(library.UploadData(service.Zip("roads.tab", "!table"), "/Tables"));
                // The service matches a record by both location and file name, so roads.tab under
                // "/" is not found although it was uploaded to /Tables.
                Assert.True(library.IsTablePresentInLibraryLocation("roads.tab", "/Tables"));
                Assert.False(library.IsTablePresentInLibraryLocation("rivers.tab", "/Tables"));
                Assert.False(library.IsTablePresentInLibraryLocation("roads.tab", "/"));
            }
        }

        [Fact]
        public void GetCatalogURLS_AppendsTheCatalogs()
        {
            using (StubService service = new StubService())
            {
                service.Server.CatalogURLs.AddRange(new[] { "http://localhost/csw/one", "http://localhost/csw/two" });
                ObservableCollection<string> catalogs = new ObservableCollection<string> { "kept" };
                Assert.True(service.Client().GetCatalogURLS(catalogs));
                // The service's catalogs are appended after the existing "kept" entry in the
                // server's order, and nothing is cleared first.
                Assert.Equal(new[] { "kept", "http://localhost/csw/one", "http://localhost/csw/two" }, catalogs);
            }
        }
    }
}
