/*
 * Reads the embedded ApplicationSettings.config resource into an ApplicationSettings object.
 * GetApplicationSettings opens the stream from the supplied storage and loads it as one XML tree
 * through TryLoad. It then hands either the root or one of its child sections to a small reader
 * for each settings group, while top-level values are read straight from the root with the Parse
 * helpers. A failure to parse the XML surfaces as an ApplicationSettingsValidationException, and
 * checking the finished object is left to the caller.
 */
namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement
{
    using System;
    using System.IO;
    using System.Xml.Linq;

    using Ralnonor.DesktopTrader.Model;
    using Ralnonor.DesktopTrader.Model._Shared.Enums;
    using Ralnonor.DesktopTrader.Model.Configuration;
    using Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings;
    using Ralnonor.Social.SocialServer.Contracts.Enums;

    internal class ApplicationSettingsFormatter
    {
        /// <summary>
        /// Looked up through the storage; with AssemblyConfigurationFileStorage this becomes the
        /// last part of a manifest resource name.
        /// </summary>
        private const string ApplicationSettingsFileName = "ApplicationSettings.config";
        /// <summary>
        /// Section names identify child elements of the root that group related values.
        /// </summary>
        private const string NetworkSettingsSection = "NetworkSettings";
        private const string FeedbackServerConnectionSettingsSection = "FeedbackServerConnectionSettings";
        private const string SocialTopRankedSettingsSection = "SocialTopRankedSettings";
        private const string BatchExecutionSettingsSection = "BatchExecutionSettings";
        private const string AnalyticsSettingsSection = "AnalyticsSettings";
        private const string MixPanelSettingsSection = "MixPanelSettings";

        /// <summary>
        /// Value names are passed to the Parse helpers, either on the root or on the section
        /// element that owns them.
        /// </summary>
        private const string TimeoutSecondsName = "TimeoutSeconds";
        private const string SeveralEventsAtOnceSentName = "SeveralEventsAtOnceSent";
        private const string ConnectionAttemptsName = "ConnectionAttempts";
        private const string ReloginAttemptsName = "ReloginAttempts";
        private const string RatePollingFailedTimeoutSeconds = "RatePollingFailedTimeoutSeconds";
        private const string TradeDataPollingTimeoutSeconds = "TradeDataPollingTimeoutSeconds";
        private const string ApplicationLogoUrlName = "ApplicationLogoUrl";
        private const string AutoUpdateUrlName = "AutoUpdateUrl";
        private const string AnalyticsTrackingIdName = "AnalyticsTrackingId";
        private const string MixPanelToken = "Token";
        private const string DontShowWhatsNewName = "DontShowWhatsNew";
        private const string FeedbackServerUrl = "FeedbackServerUrl";
        private const string FeedbackServerUserName = "FeedbackServerUserName";
        private const string SocialCopyTermsAndConditionsUrlName = "SocialCopyTermsAndConditionsUrl";
        private const string SocialCopyHelpLinkName = "SocialCopyHelpLink";
        private const string FeedbackJumpStartName = "FeedbackJumpStart";
        private const string ApplicationVersionName = "ApplicationVersion";
        private const string NumOfResultsName = "NumOfResults";
        private const string TimeFrameName = "TimeFrame";
        private const string BatchSizeName = "BatchSize";

        /// <summary>
        /// The lookup uses this exact spelling, so the configuration file must use it too; renaming
        /// it changes which element is read.
        /// </summary>
        private const string WaitBeteenBathchesInMillSecName = "WaitBeteenBathchesInMillSec";

        public ApplicationSettings GetApplicationSettings(IConfigurationFileStorage configurationFileStorage)
        {
            // The stream is open only while the tree is built; XElement.Load reads the whole
            // document into memory, so everything below works on the loaded tree.
            using (var storage = configurationFileStorage.Get(ApplicationSettingsFileName))
            {
                // A null stream from storage, as happens when the resource is missing, also ends
                // here: loading it throws, and TryLoad reports that as an invalid XML file.
                var document = TryLoad(storage);

                // The network, social top-ranked and batch readers get the root and look up their
                // own section, keeping default objects when it is absent. The feedback, analytics
                // and MixPanel readers get the section element itself, which Element returns as
                // null when the section is absent.
                return new ApplicationSettings
                    {
                        NetworkConnection = GetNetworkConnectionSettings(document),
                        FeedbackServerConnectionSettings = GetFeedbackServerConnectionSettings(document.Element(FeedbackServerConnectionSettingsSection)),
                        ApplicationLogoUrl = document.ParseString(ApplicationLogoUrlName),
                        AutoUpdateUrl = document.ParseString(AutoUpdateUrlName),
                        AnalyticsSettings = GetAnalyticsSettings(document.Element(AnalyticsSettingsSection)),
                        MixPanelSettings = GetMixPanelSettings(document.Element(MixPanelSettingsSection)),
                        SocialCopyTermsAndConditionsUrl = document.ParseString(SocialCopyTermsAndConditionsUrlName, null),
                        SocialCopyHelpLink = document.ParseString(SocialCopyHelpLinkName, null),
                        FeedbackJumpStart = document.ParseInt(FeedbackJumpStartName),
                        DontShowWhatsNew = document.ParseBool(DontShowWhatsNewName),
                        SocialTopRankedSettings = GetSocialTopRankedSettings(document),
                        BatchExecutionSettings = GetBatchExecutionSettings(document),
                    };
            }
            
        }

        /// <summary>
        /// Wraps any exception from XElement.Load in ApplicationSettingsValidationException with
        /// reason XmlFileInvalid and passes the original exception along, so callers catch a single
        /// exception type for unreadable files.
        /// </summary>
        private static XElement TryLoad(Stream storage)
        {
            try
            {
                return XElement.Load(storage);
            }
            catch (Exception e)
            {
                throw new ApplicationSettingsValidationException(SettingsInvalidReason.XmlFileInvalid, e);
            }
        }
        
        /// <summary>
        /// Starts from a new NetworkConnectionSettings, so a missing NetworkSettings section
        /// returns the object's defaults unchanged.
        /// </summary>
        private NetworkConnectionSettings GetNetworkConnectionSettings(XElement root)
        {
            NetworkConnectionSettings settings = new NetworkConnectionSettings();

            var networkSettings = root.Element(NetworkSettingsSection);
            if (networkSettings != null)
            {
                settings.AcceptableTimeToFirstByteSeconds = networkSettings.ParseInt(TimeoutSecondsName);
                settings.ConnectionAttemptsCount = networkSettings.ParseInt(ConnectionAttemptsName);
                settings.ReloginAttemptsCount = networkSettings.ParseInt(ReloginAttemptsName);
                // The delegate reads the property before the assignment completes, so it yields
                // the value set at construction. Only the two polling timeouts pass such a
                // delegate; the first three values do not.
                settings.TradeDataPollingTimeoutSeconds = networkSettings.ParseInt(TradeDataPollingTimeoutSeconds, () => settings.TradeDataPollingTimeoutSeconds);
                settings.RatePollingFailedTimeoutSeconds = networkSettings.ParseInt(RatePollingFailedTimeoutSeconds, () => settings.RatePollingFailedTimeoutSeconds);
            }

            return settings;
        }

        /// <summary>
        /// Reads the tracking id and the SeveralEventsAtOnceSent integer from whatever element it
        /// is given and passes both to the constructor.
        /// </summary>
        private AnalyticsSettings GetAnalyticsSettings(XElement root)
        {
            var trackingId = root.ParseString(AnalyticsTrackingIdName);
            var severalEventsAtOnceSent = root.ParseInt(SeveralEventsAtOnceSentName);

            return new AnalyticsSettings(trackingId, severalEventsAtOnceSent);
        }

        private MixPanelSettings GetMixPanelSettings(XElement root)
        {
            var token = root.ParseString(MixPanelToken);

            return new MixPanelSettings(token);
        }

        /// <summary>
        /// Follows the same pattern as the network reader: it keeps the defaults unless a
        /// BatchExecutionSettings section exists, and only then reads both values from it.
        /// </summary>
        private BatchExecutionSettings GetBatchExecutionSettings(XElement root)
        {
            var settings = new BatchExecutionSettings();

            var batchExecutionSettings = root.Element(BatchExecutionSettingsSection);
            if (batchExecutionSettings != null)
            {
                settings.BatchSize = batchExecutionSettings.ParseInt(BatchSizeName);
                settings.WaitBeteenBathchesInMillSec = batchExecutionSettings.ParseInt(WaitBeteenBathchesInMillSecName);
            }


            return settings;
        }
        
        /// <summary>
        /// Builds the object from the section element the caller looked up. Unlike the readers that
        /// take the root, it does no null check of its own.
        /// </summary>
        private FeedbackServerConnectionSettings GetFeedbackServerConnectionSettings(XElement root)
        {
            return new FeedbackServerConnectionSettings
            {
                FeedbackServerUrl = root.ParseString(FeedbackServerUrl),
                FeedbackServerUserName = root.ParseString(FeedbackServerUserName)
            };
        }

        /// <summary>
        /// NumOfResults and TimeFrame are read only when the section exists. TimeFrame is parsed as
        /// the enum from the social server contracts.
        /// </summary>
        private SocialTopRankedSettings GetSocialTopRankedSettings(XElement root)
        {
            var settings = new SocialTopRankedSettings();

            var socialTopRankedSettings = root.Element(SocialTopRankedSettingsSection);
            if (socialTopRankedSettings != null)
            {
                settings.NumOfResults = socialTopRankedSettings.ParseInt(NumOfResultsName);
                settings.TimeFrame = socialTopRankedSettings.ParseEnum<TimeFrame>(TimeFrameName);
            }

            return settings;   
        }
    }
}
