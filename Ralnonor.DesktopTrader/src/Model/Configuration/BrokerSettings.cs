/*
 * Holds the broker's configuration as settable properties. These cover trading environments,
 * default symbols and instrument, branding colours, feature switches for social, spreads, SSO and
 * Hebrew, a default theme, many links, and the default charts and templates.
 */
using System.Collections.Generic;
using Ralnonor.DesktopTrader.Model._Shared.Enums;

namespace Ralnonor.DesktopTrader.Model.Configuration
{
    /// <summary>
    /// The broker's branding and links, read from BrokerSettings.config. Every public property is
    /// checked for null by NullValidationSpecification.
    /// </summary>
    public class BrokerSettings
    {
        public TradingEnvironmentsSettings TradingEnvironments { get; set; }

        /// <summary>
        /// A set, so a symbol can appear in it only once.
        /// </summary>
        public ISet<string> DefaultSymbols { get; set; }

        public BrandingSettings Branding { get; set; }

        public string DefaultInstrument { get; set; }

        public bool IsUsingSocial { get; set; }

        public bool ShowSocialAboutMe { get; set; }

        public bool ShouldUserSeeEmailFieldInFeedbackWindow { get; set; }

        public string BrokerName { get; set; }

        public bool ShouldUserSeeSpreads { get; set; }

        public string Language { get; set; }

        public bool UseSSO { get; set; }

        /// <summary>
        /// One of the three ThemeType values: Classic, Dark or Light.
        /// </summary>
        public ThemeType DefaultTheme { get; set; }

        public string DepositLink { get; set; }

        public string SocialServerAddress { get; set; }

        public string BrokerHomePageUrl { get; set; }

        public string SwitchToLiveUrl { get; set; }

        public string HelpPageUrl { get; set; }

        public string ForgotPasswordUrl { get; set; }

        public bool ShowHebrew { get; set; }

        public bool EnableStopLossTakeProfitForMarketTrade { get; set; }

        public bool Unbranded { get; set; }

        /// <summary>
        /// Each entry pairs one symbol with one Periodicity.
        /// </summary>
        public IEnumerable<ChartSettings> DefaultChartSettings { get; set; }

        public IEnumerable<Template> Templates { get; set; }
    }
}
