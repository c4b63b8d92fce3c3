/*
 * Turns the broker settings file, fetched by name from the configuration storage, into a
 * BrokerSettings object. The whole XML is loaded into memory first, so the stream can be disposed
 * before returning. Each section reader has its own failure rule. Trading environments let any
 * error escape; chart defaults fall back to built-in charts; templates skip bad entries;
 * favourites log and stay empty; brand colours fall back value by value. The chart reader needs
 * the default instrument, so it runs after the main initializer.
 */
namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Media;
    using System.Xml.Linq;

    using Ralnonor.DesktopTrader.Model;
    using Ralnonor.DesktopTrader.Model._Shared.Enums;
    using Ralnonor.DesktopTrader.Model.Configuration;
    using Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings;

    /// <summary>
    /// Reads the embedded BrokerSettings.config into BrokerSettings, filling in defaults for
    /// optional values.
    /// </summary>
    internal class BrokerSettingsFormatter
    {
        /// <summary>
        /// These are the exact XML element names. XName comparison is case-sensitive, so the file
        /// must use the same spelling, such as "UseSSO" or "DefaultFavouritesInstrument".
        /// </summary>
        private const string BrokerSettingsFileName = "BrokerSettings.config";
        private const string BrokerBrandingSettingsSection = "BrandingSettings";
        private const string BrokerDefaultChartSettingsSection = "DefaultChartSettings";
        private const string BrokerTemplatesSection = "Templates";

        private const string DepositLinkName = "DepositLink";
        private const string SocialServerAddressName = "SocialServerAddress";
        private const string FavoriteInstrumentsName = "DefaultFavouritesInstrument";
        private const string DefaultInstrumentName = "DefaultNewOrderInstrument";
        private const string IsUsingSocialName = "IsUsingSocial";
        private const string ShowSocialAboutMeName = "ShowSocialAboutMe";
        private const string ShouldUserSeeEmailFieldInFeedbackWindow = "ShouldUserSeeEmailFieldInFeedbackWindow";
        private const string TradingEnvironmentsName = "TradingEnvironments";
        private const string AddressName = "Address";
        private const string BrokerNameName = "BrokerName";
        private const string SymbolName = "Symbol";
        private const string DarkBrandColorName = "DarkBrandColor";
        private const string LightBrandColorName = "LightBrandColor";
        private const string ShouldUserSeeSpreadsName = "ShouldUserSeeSpreads";
        private const string BrokerHomepageUrlName = "BrokerHomepageUrl";
        private const string SwitchToLiveUrlName = "SwitchToLiveUrl";
        private const string LanguageName = "Language";
        private const string UseSsoName = "UseSSO";
        private const string DefaultThemeName = "DefaultTheme";
        private const string HelpPageUrl = "BrokerHelpPageUrl";
        private const string ForgotPasswordUrl = "ForgotPasswordUrl";
        private const string ShowHebrewName = "ShowHebrew";
        private const string EnableStopLossTakeProfitForMarketTrade = "EnableStopLossTakeProfitForMarketTrade";
        private const string Unbranded = "Unbranded";

        public BrokerSettings GetBrokerSettings(IConfigurationFileStorage configurationFileStorage)
        {
            // XElement.Load reads the whole stream into the tree, so everything returned stays
            // usable after the stream is disposed at the end of this block.
            using (var storage = configurationFileStorage.Get(BrokerSettingsFileName))
            {
                var document = TryLoad(storage);
                
                // Initializer assignments run in order, so a bad trading environment throws before
                // any other value is read. Entries with a fallback lambda get that default when
                // missing. BrokerName, DepositLink, SwitchToLiveUrl and
                // EnableStopLossTakeProfitForMarketTrade have no fallback, so a missing value is
                // left to the parse helpers.
                var brokerSettings = new BrokerSettings
                           {
                               TradingEnvironments = GetTradingEnvironmentsSettings(document),
                               DefaultSymbols = GetFavoriteInstruments(document),
                               Branding = GetBranding(document),
                               DefaultInstrument = document.ParseString(DefaultInstrumentName, () => "EURUSD"),
                               IsUsingSocial = document.ParseBool(IsUsingSocialName, () => true),
                               ShowSocialAboutMe = document.ParseBool(ShowSocialAboutMeName, () => true),
                               ShouldUserSeeEmailFieldInFeedbackWindow = document.ParseBool(ShouldUserSeeEmailFieldInFeedbackWindow, () => true),

                               BrokerName = document.ParseString(BrokerNameName),
                               ShouldUserSeeSpreads = document.ParseBool(ShouldUserSeeSpreadsName, () => true),
                               Language = document.ParseString(LanguageName, () => "en"),
                               UseSSO = document.ParseBool(UseSsoName, () => false),
                               DefaultTheme = document.ParseEnum<ThemeType>(DefaultThemeName, () => ThemeType.Classic),
                               DepositLink = document.ParseString(DepositLinkName),
                               SocialServerAddress = document.ParseString(SocialServerAddressName, () => string.Empty),

                               BrokerHomePageUrl = document.ParseString(BrokerHomepageUrlName, () => string.Empty),
                               SwitchToLiveUrl = document.ParseString(SwitchToLiveUrlName),
                               HelpPageUrl = document.ParseString(HelpPageUrl, () => string.Empty),
                               ForgotPasswordUrl = GetForgotMyPasswordUrl(document.ParseString(ForgotPasswordUrl, () => string.Empty)),
                               ShowHebrew = document.ParseBool(ShowHebrewName, () => false),
                               EnableStopLossTakeProfitForMarketTrade = document.ParseBool(EnableStopLossTakeProfitForMarketTrade),
                               Unbranded = document.ParseBool(Unbranded, () => true),
                           };

                // Chart defaults need DefaultInstrument, so they are read only after the
                // initializer has set it.
                brokerSettings.DefaultChartSettings = GetDefaultChartSettings(document.Element(BrokerDefaultChartSettingsSection), brokerSettings.DefaultInstrument);
                // The Templates element is null when absent, and GetTemplates turns that into an
                // empty list.
                brokerSettings.Templates = GetTemplates(document.Element(BrokerTemplatesSection));

                return brokerSettings;
            }
        }

        /// <summary>
        /// Only the load is wrapped here. A null stream or malformed XML becomes
        /// BrokerSettingsValidationException with XmlFileInvalid and the cause as inner exception.
        /// Errors thrown later by the section readers keep their own types.
        /// </summary>
        private static XElement TryLoad(Stream storage)
        {
            try
            {
                return XElement.Load(storage);
            }
            catch (Exception e)
            {
                throw new BrokerSettingsValidationException(SettingsInvalidReason.XmlFileInvalid, e);
            }
        }

        /// <summary>
        /// An invalid URL is only logged and still returned unchanged; only null or empty becomes
        /// String.Empty.
        /// </summary>
        private string GetForgotMyPasswordUrl(string urlAsIs)
        {
            // A whitespace-only value is not empty, so it goes on to the URL check rather than
            // becoming String.Empty.
            if (String.IsNullOrEmpty(urlAsIs))
            {
                return String.Empty;
            }

            if (!UrlHelper.IsUrlValid(urlAsIs))
            {
                ConfigurationLogger.Instance.Warn("Forgot my password url does not exist or is invalid.");
            }

            return urlAsIs;
        }

        /// <summary>
        /// Both brand colours fall back to "#52B5CC" when the section is absent, the value is
        /// missing, or it is not a colour WPF can parse.
        /// </summary>
        private BrandingSettings GetBranding(XElement root)
        {
            // One delegate serves two purposes: it is the parse fallback for a missing value and,
            // when invoked, the replacement for an unparseable one.
            Func<string> defaultBrandingColor = () => "#52B5CC";

            var brandingSettings = root.Element(BrokerBrandingSettingsSection);
            if (brandingSettings != null)
            {
                // There are two steps of fallback. A missing DarkBrandColor gives "#52B5CC"
                // through ParseString, and a present but unreadable value such as "notacolour" is
                // replaced by ValidateColor. A named colour such as "Blue" passes and is kept as
                // written.
                string darkBrandColor = ValidateColor(brandingSettings.ParseString(DarkBrandColorName, defaultBrandingColor), defaultBrandingColor());
                string lightBrandColor = ValidateColor(brandingSettings.ParseString(LightBrandColorName, defaultBrandingColor), defaultBrandingColor());

                return new BrandingSettings
                {
                    DarkBrandColor = darkBrandColor,
                    LightBrandColor = lightBrandColor
                };
            }

            return new BrandingSettings
            {
                DarkBrandColor = defaultBrandingColor(),
                LightBrandColor = defaultBrandingColor()
            };
        }
        
        /// <summary>
        /// Uses the WPF ColorConverter only as a check; the original string is returned, not the
        /// parsed colour.
        /// </summary>
        private string ValidateColor(string color, string defaultColor)
        {
            try
            {
                // The converted value is discarded; reaching the next line only proves that the
                // string parses.
                ColorConverter.ConvertFromString(color);
                return color;
            }
            catch
            {
                return defaultColor;
            }
        }

        /// <summary>
        /// A null section, a missing attribute or an unknown Periodicity drops every parsed chart
        /// and uses the default instrument at one and five minutes instead.
        /// </summary>
        private IEnumerable<ChartSettings> GetDefaultChartSettings(XElement root, string defaultInstrument)
        {
            IList<ChartSettings> defaultChartSettingsSettings = new List<ChartSettings>();

            try
            {
                // Every child counts, whatever its name. An existing but empty section yields no
                // charts and no fallback, because nothing throws.
                var elements = root.Elements();
                foreach (var element in elements)
                {
                    // Attribute returns null for a missing attribute, so .Value throws and lands
                    // in the catch. Enum.Parse is case-sensitive here, so "oneminute" fails just
                    // like an unknown name.
                    var chartSettings = new ChartSettings
                    {
                        Symbol = element.Attribute(SymbolName).Value,
                        Periodicity =
                            (Periodicity) Enum.Parse(typeof (Periodicity), element.Attribute("Periodicity").Value)
                    };

                    defaultChartSettingsSettings.Add(chartSettings);
                }
            }
            catch (Exception)
            {
                // Clearing matters because earlier charts were already added. With a valid first
                // child and a second lacking Periodicity, the list would otherwise hold that chart
                // plus both defaults, and Take(2) would drop the five-minute default.
                defaultChartSettingsSettings.Clear();
                defaultChartSettingsSettings.Add(new ChartSettings { Symbol = defaultInstrument, Periodicity = Periodicity.OneMinute });
                defaultChartSettingsSettings.Add(new ChartSettings { Symbol = defaultInstrument, Periodicity = Periodicity.FiveMinutes });
            }

            // At most two chart settings are kept, in file order.
            return
                defaultChartSettingsSettings.Take(2);
        }

        /// <summary>
        /// A template missing JsonData or Name is skipped alone; the rest are still loaded.
        /// </summary>
        private IEnumerable<Template> GetTemplates(XElement root)
        {
            // Template elements are optional
            if (root == null)
            {
                return new List<Template>();
            }

            IList<Template> templates = new List<Template>();

            try
            {
                var elements = root.Elements();
                foreach (var element in elements)
                {
                    // Each template has its own try. With three templates where the second lacks
                    // its Name attribute, the first and third are returned. JsonData is read as a
                    // child element's text, Name as an attribute.
                    try
                    {
                        var template = new Template
                                           {
                                               JsonData = element.Element("JsonData").Value,
                                               Name = element.Attribute("Name").Value
                                           };
                        templates.Add(template);
                    }
                    catch (Exception)
                    {
                        // do not add the template
                    }
                }
            }
            catch (Exception)
            {
                // ok. we tried.
            }

            return templates;
        }
        
        /// <summary>
        /// Unlike the other sections this has no catch: a missing DisplayName or Type, an unknown
        /// type name or a malformed Address URI makes loading fail.
        /// </summary>
        private TradingEnvironmentsSettings GetTradingEnvironmentsSettings(XElement root)
        {
            // The list is created up front, so Environments is an empty list, not null, when the
            // file has no TradingEnvironments element.
            var environmentSettings = new TradingEnvironmentsSettings
            {
                Environments = new List<TradingEnvironmentGroup>()
            };

            // Entries from every TradingEnvironments element are combined into one list.
            var tradingEnvironmentElements = root.Elements().Where(x => x.Name == TradingEnvironmentsName).Elements();
            foreach (var tradingEnvironmentObject in tradingEnvironmentElements)
            {
                // ToArray builds each Uri now, so a malformed address throws during loading rather
                // than later. A group without Address children gets an empty array. Enum.Parse on
                // Type is case-sensitive.
                TradingEnvironmentGroup tradingEnv = new TradingEnvironmentGroup
                {
                    Name = tradingEnvironmentObject.Attribute("DisplayName").Value,
                    Type =
                        (TradingEnvironmentType)
                        Enum.Parse(typeof(TradingEnvironmentType), tradingEnvironmentObject.Attribute("Type").Value),
                    AddressList = tradingEnvironmentObject.Elements().Where(x => x.Name == AddressName).Select(address => new Uri(address.Value)).ToArray()
                };

                environmentSettings.Environments.Add(tradingEnv);
            }

            return environmentSettings;
        }

        /// <summary>
        /// Duplicate symbols collapse in the set; if the section is absent the null element throws,
        /// which is logged and leaves the set empty.
        /// </summary>
        private HashSet<string> GetFavoriteInstruments(XElement root)
        {
            var favoriteInstruments = new HashSet<string>();

            try
            {
                // Only the first DefaultFavouritesInstrument element is read and any later one is
                // ignored, unlike the trading environments, which combine all of theirs.
                var element = root.Elements().FirstOrDefault(x => x.Name == FavoriteInstrumentsName);
                // Only Symbol children are taken. The set's default string comparison is ordinal
                // and case-sensitive, so "EURUSD" listed twice gives one entry, but "eurusd" is
                // kept alongside it.
                element.Elements().Where(x => x.Name == SymbolName).ToList().ForEach(x =>favoriteInstruments.Add(x.Value));
            }
            catch (Exception exception)
            {
                // A missing section is logged at info level, and the broker settings still load
                // with no favourites.
                ConfigurationLogger.Instance.Info(string.Format("unable to locate element {0} in broker setting file", "favorite Instruments"), exception);
            }

            return favoriteInstruments;
        }
    }
}
