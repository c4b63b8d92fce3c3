/*
 * Validates broker settings by pairing each broker-settings rule with the reason code to report
 * when it fails, then handing the pairs to the inherited CanContinue. A failure reported through
 * OnSpecFailed becomes a BrokerSettingsValidationException carrying that rule's reason, so the
 * caller sees the failure as an exception.
 */
using System.Collections.Generic;
using Ralnonor.DesktopTrader.Model.Configuration;
using Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings;
using Ralnonor.DesktopTrader.ValidationSpec;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement
{
    internal class BrokerSettingsValidationService : ValidationServicePattern<IBrokerSettingsSpecification, BrokerSettings, SettingsInvalidReason>, IBrokerSettingsValidator
    {
        public bool IsValid(BrokerSettings brokerSettings)
        {
            // The rule table is rebuilt on every call, so no specification instance is shared
            // between validations. Each key is a distinct new instance, so no two rules collide in
            // the dictionary.
            var rules = new Dictionary<IBrokerSettingsSpecification, SettingsInvalidReason>
                            {
                                {new BrokerNameNotEmptySpecification(), SettingsInvalidReason.BrokerNameEmpty},
                                {new BrokerNameInvalidCharSpecification(), SettingsInvalidReason.BrokerNameInvalidChar},
                                
                                {new TradingEnvironmentsSettingsNotNullSpecification(), SettingsInvalidReason.TradingEnvironmentsSettingsNull},
                                {new TradingEnvironmentsSettingsHasEnvironmentsSpecification(), SettingsInvalidReason.TradingEnvironmentsSettingsNoEnvironments},
                                {new SwtichToLiveNotExistSpecification(), SettingsInvalidReason.SwitchToLiveLinkNotExist},
                                {new SwtichToLiveValidSpecification(), SettingsInvalidReason.SwitchToLiveLinkInvalid},
                                {new DepositLinkNotExistSpecification(), SettingsInvalidReason.DepositLinkNotExist},
                                {new DepositLinkValidSpecification(), SettingsInvalidReason.DepositLinkInvalid},
                                {new NullValidationSpecification(), SettingsInvalidReason.OneOrMoreSettingsNotDeclerd},
                                {new SocialValidSpecification(), SettingsInvalidReason.SocialRequirementsNotMet}
                            };
            return CanContinue(rules, brokerSettings);
        }

        /// <summary>
        /// Ignores the settings and throws, turning the reason code into the exception's Reason and
        /// message; e.g. a failed DepositLinkValidSpecification yields the message
        /// DepositLinkInvalid.
        /// </summary>
        protected override void OnSpecFailed(BrokerSettings data, SettingsInvalidReason reason)
        {
            throw new BrokerSettingsValidationException(reason);
        }
    }
}
