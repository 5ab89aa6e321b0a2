using System;
using TeltaTro.MiPro.LibraryServices;
using Xunit;

namespace MiInteropManager.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Smoke()
        {
            using (StubService service = new StubService())
            {
                LibraryServiceInfo client = service.Client();
                string v = null;
                bool ok = client.CheckGetCapabilities(ref v);
                Assert.True(ok, client.Exception?.ToString());
                Assert.Equal("01.03.2", v);
                Assert.True(client.UploadData(service.Zip("a.tab", "x", "b.dat", "y"), "/Tables"), client.Exception?.ToString());
                Assert.Equal(1, client.InsertedRecords);
                var entries = client.GetLibraryDetails("Tables");
                Assert.True(entries != null, client.Exception?.ToString());
                Assert.Equal(new[]{"a.tab"}, Array.ConvertAll(entries, e => e.Name));
                IAsyncResult r = client.BeginUploadData(service.Zip("c.tab", "z"), "/Tables", null, null);
                Assert.NotNull(r);
                Assert.True(client.EndUploadData(r), client.Exception?.ToString());
            }
        }
    }
}
