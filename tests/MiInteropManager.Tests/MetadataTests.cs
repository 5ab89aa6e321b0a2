/*
 * These tests drive a client of a stub library service as it inserts, reads, updates and checks
 * the metadata records of tables kept under /Tables. Each test starts its own stub service over a
 * fresh folder and disposes it at the end, so no records or table files carry over between tests.
 * Insert writes the table file only when a test needs the record to count as managed. Title reads
 * the title back out of the record XML. The last two tests use a client of an address where
 * nothing listens, to check the failed result, the stored exception and the availability mode.
 */
using System;
using System.IO;
using System.Xml;
using TeltaTro.MiPro.LibraryServices;
using Xunit;

namespace MiInteropManager.Tests
{
    /// <summary>
    /// The metadata records of the tables.
    /// </summary>
    public class MetadataTests
    {
        /// <summary>
        /// Title elements are looked up by local name under this namespace, so a title in any other
        /// namespace is not found.
        /// </summary>
        const string GMD_NAMESPACE = "http://www.isotc211.org/2005/gmd";

        /// <summary>
        /// Inserts a record for a table of /Tables, and writes the table first when asked.
        /// </summary>
        private static string Insert(StubService service, LibraryServiceInfo library, string tabName, bool writeTable)
        {
            // Without the file, the record still exists, but the tests expect it to count as
            // unmanaged and to fail a refresh.
            if (writeTable)
            {
                File.WriteAllText(Path.Combine(service.Folder, "Tables", tabName), "!table");
            }
            // Each call makes a fresh id, so two inserts of the same table name still give two
            // separate records.
            string guid = Guid.NewGuid().ToString();
            Assert.True(library.InsertMetadataRecord(guid, tabName, "/Tables"));
            return guid;
        }

        private static string Title(TeltaTro.MiPro.LibraryServices.Record record)
        {
            // The text is trimmed because the title may carry whitespace around its value.
            return record.Any.GetElementsByTagName("title", GMD_NAMESPACE)[0].InnerText.Trim();
        }

        [Fact]
        public void InsertMetadataRecord_StoresTheRecord()
        {
            using (StubService service = new StubService())
            {
                LibraryServiceInfo library = service.Client();
                string guid = Insert(service, library, "roads.tab", false);
                // The stored title is the table name without its extension, so "roads.tab" reads
                // back as "roads".
                Assert.Equal("roads", Title(library.GetRecord(guid)));
                // A successful library call marks the service available.
                Assert.Equal(AvailabilityMode.AVAILABLE, library.LibraryServicePrefs.LibSvcAvailabilityMode);
                // A second insert with an id that is already stored is refused.
                Assert.False(library.InsertMetadataRecord(guid, "roads.tab", "/Tables"));
            }
        }

        [Fact]
        public void CheckIsMetadataRecordManaged_NeedsTheTable()
        {
            using (StubService service = new StubService())
            {
                LibraryServiceInfo library = service.Client();
                // A record counts as managed only when its table file exists, so "rivers.tab",
                // inserted without a file, does not; neither does an unknown id or an empty one.
                Assert.True(library.CheckIsMetadataRecordManaged(Insert(service, library, "roads.tab", true)));
                Assert.False(library.CheckIsMetadataRecordManaged(Insert(service, library, "rivers.tab", false)));
                Assert.False(library.CheckIsMetadataRecordManaged(Guid.NewGuid().ToString()));
                Assert.False(library.CheckIsMetadataRecordManaged(string.Empty));
            }
        }

        [Fact]
        public void GetRecord_AndUpdateMetadataRecord()
        {
            using (StubService service = new StubService())
            {
                LibraryServiceInfo library = service.Client();
                string guid = Insert(service, library, "roads.tab", true);
                XmlElement record = library.GetRecord(guid).Any;
                // The new text goes into the title's first child, not onto the title element
                // itself.
                record.GetElementsByTagName("title", GMD_NAMESPACE)[0].FirstChild.InnerText = "Main roads";
                // The whole record goes back as XML, and the id inside it picks which record is
                // replaced.
                Assert.True(library.UpdateMetadataRecord(record.OuterXml));
                Assert.Equal("Main roads", Title(library.GetRecord(guid)));

                Assert.False(library.UpdateMetadataRecord(string.Empty));
                // An unknown id gives null rather than an exception.
                Assert.Null(library.GetRecord(Guid.NewGuid().ToString()));
                // The same XML with the id swapped for an unknown one is refused, so an update
                // never creates a record.
                Assert.False(library.UpdateMetadataRecord(record.OuterXml.Replace(guid, Guid.NewGuid().ToString())));
            }
        }

        [Fact]
        public void GetManagedResPath_GivesTheTablePathOnTheService()
        {
            using (StubService service = new StubService())
            {
                LibraryServiceInfo library = service.Client();
                string guid = Insert(service, library, "roads.tab", true);
                // The id is passed by ref, and the path comes back in ManagedTableServerPath as
                // the folder plus the table name.
                Assert.True(library.GetManagedResPath(ref guid));
                Assert.Equal("/Tables/roads.tab", library.ManagedTableServerPath);

                string unknown = Guid.NewGuid().ToString();
                Assert.False(library.GetManagedResPath(ref unknown));
                // A failed call keeps the service fault in Exception.
                Assert.IsType<System.ServiceModel.FaultException<TeltaTroManagerException>>(library.Exception);
            }
        }

        [Fact]
        public void UpdateRecordById_RefreshesAManagedRecord()
        {
            using (StubService service = new StubService())
            {
                LibraryServiceInfo library = service.Client();
                string guid = Insert(service, library, "roads.tab", true);
                Assert.True(library.UpdateRecordById(guid));
                // A record with no table file cannot be refreshed.
                Assert.False(library.UpdateRecordById(Insert(service, library, "rivers.tab", false)));

                // The asynchronous pair takes no callback or state here, and End gives the same
                // result as the synchronous call.
                IAsyncResult update = library.BeginUpdateRecordById(guid, null, null);
                Assert.True(library.EndUpdateRecordById(update));
            }
        }

        [Fact]
        public void CanEditMetadata_OutsideReadOnlyLocations()
        {
            using (StubService service = new StubService())
            {
                LibraryServiceInfo library = service.Client();
                string guid = Insert(service, library, "roads.tab", true);
                Assert.True(library.CanEditMetadata(guid));
                // Marking the folder read-only after the insert refuses editing of a record that
                // already exists.
                service.Server.ReadOnlyLocations.Add("/Tables");
                Assert.False(library.CanEditMetadata(guid));
                Assert.False(library.CanEditMetadata(Guid.NewGuid().ToString()));
            }
        }

        [Fact]
        public void UpdateMetadataRecord_WithNoServiceLeavesAvailabilityUnknown()
        {
            LibraryServiceInfo library = StubService.ClientOfNoService();
            // A record holding only its root element still fails, because nothing listens.
            Assert.False(library.UpdateMetadataRecord("<MD_Metadata xmlns=\"" + GMD_NAMESPACE + "\"/>"));
            Assert.NotNull(library.Exception);
            // A failed call leaves the availability unknown rather than marking the service
            // unavailable.
            Assert.Equal(AvailabilityMode.UNKNOWN, library.LibraryServicePrefs.LibSvcAvailabilityMode);
        }

        [Fact]
        public void EndUpdateRecordById_WithNoServiceReportsTheFailure()
        {
            int reported = 0;
            // The callback counts reports, and one failed End call is reported exactly once.
            LibraryServiceInfo library = StubService.ClientOfNoService(exception => reported++);
            IAsyncResult update = library.BeginUpdateRecordById(Guid.NewGuid().ToString(), null, null);
            Assert.False(library.EndUpdateRecordById(update));
            Assert.NotNull(library.Exception);
            Assert.Equal(1, reported);
        }
    }
}
