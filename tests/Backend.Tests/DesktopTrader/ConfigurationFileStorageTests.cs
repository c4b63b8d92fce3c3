/*
 * Writes changed copies of both shipped settings files into a temporary current folder. It reads
 * them through a repository built over ConfigurationFileStorage and checks that the values on disk
 * come back, not the embedded ones.
 */
using Ralnonor.DesktopTrader.Model.Configuration;
using Xunit;

namespace Backend.Tests.DesktopTrader
{
    [Collection(SettingsFolder.Collection)]
    public class ConfigurationFileStorageTests
    {
        [Fact]
        public void BothSettingsFilesAreReadByNameFromTheCurrentFolder()
        {
            using (var folder = new SettingsFolder())
            {
                var application = SettingsFolder.Shipped("ApplicationSettings.config");
                application.Element("NetworkSettings").Element("ConnectionAttempts").Value = "7";
                // With this network setting removed, the value read must match what a new
                // NetworkConnectionSettings holds, as the check below asserts.
                application.Element("NetworkSettings").Element("TradeDataPollingTimeoutSeconds").Remove();
                folder.Write("ApplicationSettings.config", application.ToString());
                var broker = SettingsFolder.Shipped("BrokerSettings.config");
                broker.Element("BrokerName").Value = "Broker On Disk";
                folder.Write("BrokerSettings.config", broker.ToString());

                var repository = folder.Repository();
                var network = repository.GetApplicationSettings().NetworkConnection;

                Assert.Equal(7, network.ConnectionAttemptsCount);
                // Compared with a fresh NetworkConnectionSettings rather than a literal, so the
                // test keeps passing whatever that default is.
                Assert.Equal(new NetworkConnectionSettings().TradeDataPollingTimeoutSeconds, network.TradeDataPollingTimeoutSeconds);
                Assert.Equal("Broker On Disk", repository.GetBrokerSettings().BrokerName);
            }
        }
    }
}
