/*
 * Tests ApplicationSettingsRepository against the settings file embedded in its assembly and
 * against files written into a temporary current folder. The first test reads the shipped file and
 * checks several of its values. The second writes malformed XML, then the shipped file minus one
 * element. Each time it checks the Reason on the ApplicationSettingsValidationException that is
 * thrown.
 */
using Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement;
using Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings;
using Ralnonor.Social.SocialServer.Contracts.Enums;
using Xunit;

namespace Backend.Tests.DesktopTrader
{
    /// <summary>
    /// The second test changes the process's current folder, so the class joins the collection
    /// whose members never run in parallel.
    /// </summary>
    [Collection(SettingsFolder.Collection)]
    public class ApplicationSettingsTests
    {
        [Fact]
        public void ShippedApplicationSettingsLoadAndPassValidation()
        {
            // Built over AssemblyConfigurationFileStorage for the repository's type, so the
            // shipped copy is read and no file on disk is needed.
            var repository = new ApplicationSettingsRepository(new AssemblyConfigurationFileStorage(typeof(ApplicationSettingsRepository)),
                new BrokerSettingsValidationService(), new ApplicationSettingsValidationService());

            var settings = repository.GetApplicationSettings();

            Assert.Equal(3, settings.NetworkConnection.ConnectionAttemptsCount);
            Assert.Equal(20, settings.NetworkConnection.AcceptableTimeToFirstByteSeconds);
            Assert.Equal("http://localhost:8090/feedback", settings.FeedbackServerConnectionSettings.FeedbackServerUrl);
            Assert.Equal(string.Empty, settings.MixPanelSettings.Token);
            Assert.Equal(10, settings.AnalyticsSettings.SeveralEventsAtOnceSent);
            Assert.Equal(TimeFrame.ThreeMonths, settings.SocialTopRankedSettings.TimeFrame);
            Assert.Equal(500, settings.BatchExecutionSettings.WaitBeteenBathchesInMillSec);
        }

        [Fact]
        public void BrokenXmlAndUndeclaredValuesAreRejectedWithTheirReasons()
        {
            using (var folder = new SettingsFolder())
            {
                // An unclosed root element makes the text unreadable as XML, which must give
                // XmlFileInvalid rather than some other reason.
                folder.Write("ApplicationSettings.config", "<ApplicationSettings><NetworkSettings>");
                var broken = Assert.Throws<ApplicationSettingsValidationException>(() => folder.Repository().GetApplicationSettings());
                Assert.Equal(SettingsInvalidReason.XmlFileInvalid, broken.Reason);

                var shipped = SettingsFolder.Shipped("ApplicationSettings.config");
                // Removing one element that the shipped file contains is enough for
                // OneOrMoreSettingsNotDeclerd.
                shipped.Element("SocialCopyHelpLink").Remove();
                folder.Write("ApplicationSettings.config", shipped.ToString());
                var undeclared = Assert.Throws<ApplicationSettingsValidationException>(() => folder.Repository().GetApplicationSettings());
                Assert.Equal(SettingsInvalidReason.OneOrMoreSettingsNotDeclerd, undeclared.Reason);
            }
        }
    }
}
