/*
 * Groups the application configuration. Nested settings objects cover the network connection, the
 * feedback server, analytics, MixPanel, top-ranked social results and batch execution. Plain URLs,
 * a feedback number and a flag about what's new sit beside them. Every property is publicly
 * settable, so a loader can fill them one by one.
 */
namespace Ralnonor.DesktopTrader.Model.Configuration
{
    /// <summary>
    /// The application's own settings, read from ApplicationSettings.config.
    /// </summary>
    public class ApplicationSettings
    {
        public NetworkConnectionSettings NetworkConnection { get; set; }

        public FeedbackServerConnectionSettings FeedbackServerConnectionSettings { get; set; }

        public string ApplicationLogoUrl { get; set; }

        public string AutoUpdateUrl { get; set; }

        public AnalyticsSettings AnalyticsSettings { get; set; }

        public MixPanelSettings MixPanelSettings { get; set; }

        public string SocialCopyTermsAndConditionsUrl { get; set; }

        public string SocialCopyHelpLink { get; set; }

        public int FeedbackJumpStart { get; set; }

        public bool DontShowWhatsNew { get; set; }

        public SocialTopRankedSettings SocialTopRankedSettings { get; set; }

        public BatchExecutionSettings BatchExecutionSettings { get; set; }
    }
}
