/*
 * These tests check how the client validates a service URL, reads the service version, and derives
 * the product version and whether metadata editing is allowed. They also cover switching to
 * another service, sending Basic credentials, and reporting failure when nothing listens. Most
 * tests run against their own stub service. The credential test adds to the credential manager
 * that every test shares and removes its entry again in finally.
 */
using System;
using System.Net;
using TeltaTro.MiPro.LibraryServices;
using TeltaTro.MiPro.micm;
using LibraryService;
using Xunit;

namespace MiInteropManager.Tests
{
    /// <summary>
    /// Checking the service, its version, its URL and its credentials.
    /// </summary>
    public class ServiceTests
    {
        [Fact]
        public void ValidateLibURL_AcceptsHttpAndHttpsOnly()
        {
            // Validation works on the string alone, so no service is needed.
            LibraryServiceInfo library = new LibraryServiceInfo();
            string message = string.Empty;
            Assert.True(library.ValidateLibURL("http://localhost:8080/LibraryService/LibraryService", ref message));
            Assert.True(library.ValidateLibURL("https://library.example/LibraryService", ref message));
            Assert.Equal(string.Empty, message);

            // A rejected URL puts its own text into the message.
            Assert.False(library.ValidateLibURL("ftp://library.example/LibraryService", ref message));
            Assert.Contains("ftp://library.example/LibraryService", message);
            Assert.False(library.ValidateLibURL("http//no colon", ref message));
            Assert.Contains("http//no colon", message);

            // The message is not cleared by a call, so it is reset before checking that an empty
            // URL writes nothing.
            message = string.Empty;
            Assert.False(library.ValidateLibURL(string.Empty, ref message));
            Assert.Equal(string.Empty, message);
        }

        [Fact]
        public void CheckGetCapabilities_ReadsTheVersion()
        {
            using (StubService service = new StubService())
            {
                LibraryServiceInfo library = service.Client();
                string version = null;
                // The version comes back as the server sends it, and the product version as
                // major.minor: "01.03.2" gives "1.3".
                Assert.True(library.CheckGetCapabilities(ref version));
                Assert.Equal("01.03.2", version);
                Assert.Equal("1.3", library.ProductVersion);
                Assert.True(library.IsMetadataEditingSupportedForCurrentVersion);
                // Only the calls that read or change the library mark the service available.
                Assert.Equal(AvailabilityMode.UNKNOWN, library.LibraryServicePrefs.LibSvcAvailabilityMode);
            }
        }

        /// <summary>
        /// The product version is not always a plain trim of the server string, since "01.00.17920"
        /// is expected to give "1.2". Editing is expected up to 1.4 and refused from 1.5 on.
        /// </summary>
        [Theory]
        [InlineData("01.00.17920", "1.2", true)]
        [InlineData("01.04", "1.4", true)]
        [InlineData("01.05.0", "1.5", false)]
        [InlineData("02.00.0", "2.0", false)]
        public void VersionRules(string serverVersion, string productVersion, bool editing)
        {
            using (StubService service = new StubService())
            {
                // The version is set before the client is made, so the client reads the new value.
                service.Server.Version = serverVersion;
                LibraryServiceInfo library = service.Client();
                Assert.Equal(productVersion, library.ProductVersion);
                Assert.Equal(editing, library.IsMetadataEditingSupportedForCurrentVersion);
            }
        }

        [Fact]
        public void DefLibServiceURL_PointsAtAnotherService()
        {
            using (StubService first = new StubService())
            using (StubService second = new StubService())
            {
                second.Server.Version = "01.04";
                LibraryServiceInfo library = first.Client();
                // Reading the catalog URLs is a library call, so unlike reading capabilities it
                // marks the service available.
                Assert.True(library.GetCatalogURLS(new System.Collections.ObjectModel.ObservableCollection<string>()));
                Assert.Equal("1.3", library.ProductVersion);
                Assert.Equal(AvailabilityMode.AVAILABLE, library.LibraryServicePrefs.LibSvcAvailabilityMode);

                // Setting the URL resets the availability to unknown, and the product version is
                // then read from the second service.
                library.DefLibServiceURL = second.URL;
                Assert.Equal(AvailabilityMode.UNKNOWN, library.LibraryServicePrefs.LibSvcAvailabilityMode);
                Assert.Equal("1.4", library.ProductVersion);
            }
        }

        [Fact]
        public void Credentials_AreSentAsBasic()
        {
            using (StubService service = new StubService())
            {
                // Once a user and password are set, the server refuses calls that come without
                // them.
                service.Server.UserPassword = "reader:secret";
                LibraryServiceInfo library = service.Client();
                Assert.False(library.CheckGetCapabilities());
                Assert.NotNull(library.Exception);

                Uri authority = new Uri(new Uri(service.URL).GetLeftPart(UriPartial.Authority));
                CredentialManager.DefaultCredentialManager.Credentials.Add(authority, "Basic", new NetworkCredential("reader", "secret"));
                try
                {
                    Assert.True(library.CheckGetCapabilities());
                    Assert.Null(library.Exception);
                }
                finally
                {
                    // The entry is removed even if an assertion fails, because the manager is
                    // shared by all tests.
                    CredentialManager.DefaultCredentialManager.Credentials.Remove(authority, "Basic");
                }
            }
        }

        [Fact]
        public void NoService_FailsAndReportsIt()
        {
            int reported = 0;
            LibraryServiceInfo library = StubService.ClientOfNoService(exception => reported++);
            Assert.False(library.CheckGetCapabilities());
            Assert.NotNull(library.Exception);
            Assert.Equal(1, reported);
            // After a failed call, the product version is empty and editing is reported as
            // unsupported.
            Assert.Equal(string.Empty, library.ProductVersion);
            Assert.False(library.IsMetadataEditingSupportedForCurrentVersion);

            // An https address is called as one, and fails only for want of a service.
            library.DefLibServiceURL = "https://localhost:" + StubService.FreePort() + "/LibraryService/LibraryService";
            Assert.False(library.CheckGetCapabilities());
            // The https attempt fails with a communication error, as it would for an http address
            // with no service.
            Assert.IsAssignableFrom<System.ServiceModel.CommunicationException>(library.Exception);
        }
    }
}
