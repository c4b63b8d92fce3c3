/*
 * Exercises GetBrokerSettings of ApplicationSettingsRepository in three ways. The embedded
 * BrokerSettings.config must load with its shipped values. Changed copies written to a temporary
 * current folder must fall back to defaults where an optional value is absent or bad. Each broken
 * rule must throw BrokerSettingsValidationException with its own Reason. Every changed file starts
 * from a fresh parse of the shipped XML through SettingsFolder.Shipped, so the edits of one case
 * never carry into the next.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Ralnonor.DesktopTrader.Model._Shared.Enums;
using Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement;
using Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings;
using Xunit;

namespace Backend.Tests.DesktopTrader
{
    /// <summary>
    /// Tests here change the process's current folder, so they must not run alongside the other
    /// settings tests.
    /// </summary>
    [Collection(SettingsFolder.Collection)]
    public class BrokerSettingsTests
    {
        /// <summary>
        /// The name the copies are written under in the temporary folder and the name of the
        /// embedded file they start from.
        /// </summary>
        private const string FileName = "BrokerSettings.config";

        [Fact]
        public void ShippedBrokerSettingsLoadAndPassValidation()
        {
            var repository = new ApplicationSettingsRepository(new AssemblyConfigurationFileStorage(typeof(ApplicationSettingsRepository)),
                new BrokerSettingsValidationService(), new ApplicationSettingsValidationService());

            var settings = repository.GetBrokerSettings();

            Assert.Equal("Demo Broker", settings.BrokerName);
            var environment = Assert.Single(settings.TradingEnvironments.Environments);
            Assert.Equal(TradingEnvironmentType.Demo, environment.Type);
            Assert.Equal(new Uri("net.tcp://localhost:8523/TradingServer"), Assert.Single(environment.AddressList));
            // The symbols are sorted before comparing, so only which symbols are present is
            // checked, not their order.
            Assert.Equal(new[] { "EURUSD", "GBPUSD" }, settings.DefaultSymbols.OrderBy(s => s));
            Assert.Equal("#1F4E79", settings.Branding.DarkBrandColor);
            // The periodicities are compared in sequence, so the charts must come back in the
            // order the shipped file gives them.
            Assert.Equal(new[] { Periodicity.OneHour, Periodicity.FifteenMinutes }, settings.DefaultChartSettings.Select(c => c.Periodicity).ToArray());
            Assert.Equal("Two charts", Assert.Single(settings.Templates).Name);
        }

        [Fact]
        public void AbsentOrBadOptionalValuesFallBackToTheirDefaults()
        {
            using (var folder = new SettingsFolder())
            {
                var file = SettingsFolder.Shipped(FileName);
                // Removes six optional elements so that each of those settings has to come from
                // its default.
                foreach (var name in new[] { "DefaultNewOrderInstrument", "Language", "DefaultTheme", "ShowHebrew", "DefaultChartSettings", "ForgotPasswordUrl" })
                {
                    file.Element(name).Remove();
                }
                // Z is not a hex digit, so this colour is bad; the check below expects #52B5CC in
                // its place.
                file.Element("BrandingSettings").Element("DarkBrandColor").Value = "#52B5CZ";
                // A colour name instead of a hex value, which the check below expects to be kept
                // as written.
                file.Element("BrandingSettings").Element("LightBrandColor").Value = "Crimson";
                // Adds EURUSD again alongside the shipped favourites; the count of 2 below shows
                // the repeat does not add an entry.
                file.Element("DefaultFavouritesInstrument").Add(new XElement("Symbol", "EURUSD"));
                // A template with a name but no content; only the shipped "Two charts" template is
                // expected back, so this one is dropped.
                file.Element("Templates").Add(new XElement("Template", new XAttribute("Name", "No data")));
                folder.Write(FileName, file.ToString());

                var settings = folder.Repository().GetBrokerSettings();

                Assert.Equal("EURUSD", settings.DefaultInstrument);
                Assert.Equal("en", settings.Language);
                Assert.Equal(ThemeType.Classic, settings.DefaultTheme);
                Assert.False(settings.ShowHebrew);
                Assert.Equal(string.Empty, settings.ForgotPasswordUrl);
                Assert.Equal("#52B5CC", settings.Branding.DarkBrandColor);
                Assert.Equal("Crimson", settings.Branding.LightBrandColor);
                Assert.Equal(2, settings.DefaultSymbols.Count);
                Assert.Equal("Two charts", Assert.Single(settings.Templates).Name);
                // With DefaultChartSettings removed, two EURUSD charts are expected, at one minute
                // and at five minutes, in that order.
                var charts = settings.DefaultChartSettings.ToList();
                Assert.Equal(new[] { "EURUSD", "EURUSD" }, charts.Select(c => c.Symbol));
                Assert.Equal(new[] { Periodicity.OneMinute, Periodicity.FiveMinutes }, charts.Select(c => c.Periodicity).ToArray());

                // Starts again from the shipped file, so only the chart change below applies.
                file = SettingsFolder.Shipped(FileName);
                // AddFirst puts the USDJPY chart in front; the expected symbols are USDJPY then
                // EURUSD, so the added chart is read first and only two symbols come back.
                file.Element("DefaultChartSettings").AddFirst(new XElement("Chart", new XAttribute("Symbol", "USDJPY"), new XAttribute("Periodicity", "OneDay")));
                folder.Write(FileName, file.ToString());

                Assert.Equal(new[] { "USDJPY", "EURUSD" }, folder.Repository().GetBrokerSettings().DefaultChartSettings.Select(c => c.Symbol));
            }
        }

        [Fact]
        public void EachBrokerRuleRejectsWithItsOwnReason()
        {
            using (var folder = new SettingsFolder())
            {
                // Each call below changes one element of a fresh shipped copy, so each rejection
                // can only come from the rule that change breaks.
                AssertRejected(folder, SettingsInvalidReason.BrokerNameEmpty, f => f.Element("BrokerName").Value = string.Empty);
                // A slash in the broker name is rejected as an invalid character, not as an empty
                // name.
                AssertRejected(folder, SettingsInvalidReason.BrokerNameInvalidChar, f => f.Element("BrokerName").Value = "Demo/Broker");
                AssertRejected(folder, SettingsInvalidReason.TradingEnvironmentsSettingsNoEnvironments, f => f.Element("TradingEnvironments").Remove());
                AssertRejected(folder, SettingsInvalidReason.SwitchToLiveLinkNotExist, f => f.Element("SwitchToLiveUrl").Remove());
                // A value that is not an absolute URL gives SwitchToLiveLinkInvalid, not
                // SwitchToLiveLinkNotExist.
                AssertRejected(folder, SettingsInvalidReason.SwitchToLiveLinkInvalid, f => f.Element("SwitchToLiveUrl").Value = "open-live-account");
                AssertRejected(folder, SettingsInvalidReason.DepositLinkNotExist, f => f.Element("DepositLink").Remove());
                // A well-formed absolute URL whose ftp scheme is still refused for the deposit
                // link.
                AssertRejected(folder, SettingsInvalidReason.DepositLinkInvalid, f => f.Element("DepositLink").Value = "ftp://localhost/deposit");
                // With IsUsingSocial as shipped, removing the social server address breaks the
                // social rule; the lines below show the same removal loads once IsUsingSocial is
                // false.
                AssertRejected(folder, SettingsInvalidReason.SocialRequirementsNotMet, f => f.Element("SocialServerAddress").Remove());

                var withoutSocial = SettingsFolder.Shipped(FileName);
                withoutSocial.Element("SocialServerAddress").Remove();
                withoutSocial.Element("IsUsingSocial").Value = "false";
                folder.Write(FileName, withoutSocial.ToString());
                Assert.False(folder.Repository().GetBrokerSettings().IsUsingSocial);
            }
        }

        /// <summary>
        /// Writes a changed shipped copy into the folder and expects GetBrokerSettings to throw
        /// with the given reason; change edits the parsed XML in place before it is written.
        /// </summary>
        private static void AssertRejected(SettingsFolder folder, SettingsInvalidReason reason, Action<XElement> change)
        {
            var file = SettingsFolder.Shipped(FileName);
            change(file);
            folder.Write(FileName, file.ToString());

            var rejected = Assert.Throws<BrokerSettingsValidationException>(() => folder.Repository().GetBrokerSettings());
            Assert.Equal(reason, rejected.Reason);
        }
    }
}
