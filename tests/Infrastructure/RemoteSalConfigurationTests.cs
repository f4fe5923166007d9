/*
 * Checks how the XTRemote element fills RemoteSalConfiguration. The server location becomes a
 * service address, and the client info, the large-image size and two log paths are read from their
 * own sections. Unlike the settings tests, bad remote values fail with an
 * InvalidOperationException, and each case pins its exact text.
 */
using System;
using Rendario.Applications.SAL.Infrastructure;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Infrastructure
{
    public class RemoteSalConfigurationTests
    {
        /// <summary>
        /// Deserializes straight from an XTRemote element, without a surrounding SALConfiguration.
        /// </summary>
        private static RemoteSalConfiguration Parse(string body)
        {
            var remote = new RemoteSalConfiguration();
            remote.Deserialize(SettingsXml.Element("<XTRemote>" + body + "</XTRemote>"));
            return remote;
        }

        [Fact]
        public void RemoteSettingsAreReadFromEverySection()
        {
            var remote = Parse(
                "<ServerLocation><Host>em-server</Host><Port>7520</Port></ServerLocation>" +
                "<ClientInfo><ClientIP>10.0.0.7</ClientIP><ClientAppName>Viewer</ClientAppName></ClientInfo>" +
                "<MessageContext><LargeImageSizeMB>64</LargeImageSizeMB></MessageContext>" +
                "<LogPath UriSchema_Or_DriveLetter=\"http\" UriHost_Or_FolderInDrive=\"loghost\" Port=\"8080\">" +
                "<SalImplementationLogging>impl.txt</SalImplementationLogging><SalMethodLogging>methods.txt</SalMethodLogging></LogPath>");

            var server = remote.ServerLocation;
            Assert.Equal(("em-server", 7520, "http://em-server:7520/"), (server.Host, server.Port, server.ServiceAddress));
            Assert.Equal(("10.0.0.7", "Viewer"), (remote.ClientInfo.ClientIP, remote.ClientInfo.ClientAppName));
            Assert.Equal(64, remote.MessageContext.LargeImageSizeMB);
            Assert.Equal("http://loghost:8080/impl.txt", remote.XTRemoteLoggingPath.SalImplLogPath);
            Assert.Equal("http://loghost:8080/methods.txt", remote.XTRemoteLoggingPath.SalMethodLogPath);
        }

        /// <summary>
        /// With no Port element the http default 80 is used. With a net.tcp host and an unparsable
        /// port, the net.tcp default 808 is used and Port also reports it.
        /// </summary>
        [Theory]
        [InlineData("em-server", "", "http://em-server:80/", 80)]
        [InlineData("net.tcp://em-server", "<Port>any</Port>", "net.tcp://em-server:808/", 808)] // a malformed port is ignored
        public void WithoutAUsablePortTheSchemesDefaultPortIsUsed(string host, string port, string address, int expectedPort)
        {
            var server = Parse("<ServerLocation><Host>" + host + "</Host>" + port + "</ServerLocation>").ServerLocation;

            Assert.Equal((address, expectedPort), (server.ServiceAddress, server.Port));
        }

        /// <summary>
        /// Rejected here are a location without Host, port 70000 beyond the 65535 limit, an empty
        /// ClientAppName, a LargeImageSizeMB of 256 where 64 is accepted, and a LogPath lacking its
        /// scheme attribute.
        /// </summary>
        [Theory]
        [InlineData("<ServerLocation><Port>7520</Port></ServerLocation>", "Unable to obtain a valid uri for the Remote SAL service: Missing host input")]
        [InlineData("<ServerLocation><Host>em-server</Host><Port>70000</Port></ServerLocation>", "Unable to obtain a valid uri for the Remote SAL service: Port configuration is out of range. Using default port for scheme.")]
        [InlineData("<ClientInfo><ClientIP>10.0.0.7</ClientIP><ClientAppName /></ClientInfo>", "Unable to obtain a valid clientInfo: Missing client application name")]
        [InlineData("<MessageContext><LargeImageSizeMB>256</LargeImageSizeMB></MessageContext>", ": Size configuration for large image MB is not formatted properly or too large")]
        [InlineData("<LogPath UriHost_Or_FolderInDrive=\"loghost\"><SalImplementationLogging>impl.txt</SalImplementationLogging></LogPath>", "Unable to obtain a valid uri for the SAL xTRemoteImplementation log path: Missing scheme or host input")]
        public void BadRemoteSettingsGiveAnInvalidOperationException(string section, string message)
        {
            var e = Assert.Throws<InvalidOperationException>(() => Parse(section));

            Assert.Equal(message, e.Message);
        }
    }
}
