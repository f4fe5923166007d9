/*
 * Checks reading of the Connection settings: the server address text and the ordered list of
 * logins. It also pins the exact ConfigurationErrorsException messages for incomplete or unknown
 * login entries.
 */
using System.Configuration;
using System.Linq;
using Rendario.Applications.SAL.Infrastructure;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Infrastructure
{
    public class ConnectionSettingsTests
    {
        [Fact]
        public void ServerAddressIsTheTextOfItsOwnElementOnly()
        {
            var connection = new ConnectionSettings();

            // Preserving whitespace keeps the newline and indentation as text nodes of Connection,
            // so the test shows that they are not folded into ServerAddress.
            connection.Deserialize(SettingsXml.Element(
                "<Connection>\n  <ServerAddress>em-server</ServerAddress>\n</Connection>", preserveWhitespace: true));

            Assert.Equal("em-server", connection.ServerAddress);
        }

        [Fact]
        public void LoginsAreKeptInOrderWithThePasswordAsWritten()
        {
            var logins = SettingsXml.Parse(
                "<Connection><LoginSettings><Login User=\"operator\" Password=\"b3A=\" /><Login User=\"service\" Password=\"c3Y=\" /></LoginSettings></Connection>")
                .ConnectionSettings.LoginSettings;

            Assert.Equal(new[] { "operator", "service" }, logins.Select(l => l.Name));
            // The Password attribute lands in EncryptedPassword exactly as written, and nothing is
            // decoded while reading.
            Assert.Equal(new[] { "b3A=", "c3Y=" }, logins.Select(l => l.EncryptedPassword));
        }

        /// <summary>
        /// A login needs both User and Password, and LoginSettings accepts only Login children.
        /// </summary>
        [Theory]
        [InlineData("<Login User=\"operator\" />", "Unspecified login password")]
        [InlineData("<Login Password=\"b3A=\" />", "Unspecified login user name")]
        [InlineData("<User Name=\"operator\" />", "Invalid login settings")]
        public void ABadLoginGivesTheParsersError(string login, string message)
        {
            var e = Assert.Throws<ConfigurationErrorsException>(
                () => SettingsXml.Parse("<Connection><LoginSettings>" + login + "</LoginSettings></Connection>"));

            Assert.Equal(message, e.Message);
        }
    }
}
