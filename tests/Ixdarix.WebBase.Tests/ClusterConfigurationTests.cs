using System.IO;
using System.Linq;
using System.Web;
using Ixdarix.WebBase.Clusters;
using Xunit;

namespace Ixdarix.WebBase.Tests
{
    // System.Web, once loaded, swaps Mono's configuration system for the web one, and the test
    // assembly's connection strings are gone: test.sh runs these tests in a process of their own.
    [Trait("Process", "SystemWeb")]
    public class ClusterConfigurationTests
    {
        private static string WriteConfig(string xml)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, xml);
            // GetConfig keeps the first file it loads for a minute, whatever the name.
            HttpRuntime.Cache.Remove("ClusterConfiguration");
            return file;
        }

        [Fact]
        public void ServersComeInFileOrder()
        {
            string file = WriteConfig("<Clusters><MemoryCached><Server host=\"10.0.0.2\" port=\"11212\" /><Server host=\"127.0.0.1\" port=\"11211\" /></MemoryCached></Clusters>");

            var servers = ClusterConfiguration.GetConfig(file).CacheServers;

            Assert.Equal(new[] { "10.0.0.2:11212", "127.0.0.1:11211" }, servers.Select(s => s.Host + ":" + s.Port));
        }

        [Fact]
        public void AnEmptyRootThrowsAndASectionlessOneHasNoServers()
        {
            Assert.Throws<ClusterException>(() => ClusterConfiguration.GetConfig(WriteConfig("<Clusters></Clusters>")));

            Assert.Null(ClusterConfiguration.GetConfig(WriteConfig("<Clusters><Other /></Clusters>")).CacheServers);
        }
    }
}
