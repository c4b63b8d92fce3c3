/*
 * Checks a built ApplicationSettings against a fixed table of specifications and turns the first
 * failure into an exception.
 */
namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement
{
    using System.Collections.Generic;

    using Ralnonor.DesktopTrader.Model.Configuration;
    using Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.ApplicationSettings;
    using Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings;
    using Ralnonor.DesktopTrader.ValidationSpec;

    internal class ApplicationSettingsValidationService : ValidationServicePattern<IApplicationSettingsSpecification, ApplicationSettings, SettingsInvalidReason>, IApplicationSettingsValidator
    {
        /// <summary>
        /// The rule table is rebuilt on each call and holds one specification, whose failure is
        /// reported as OneOrMoreSettingsNotDeclerd.
        /// </summary>
        public bool IsValid(ApplicationSettings applicationSettings)
        {
            var rules = new Dictionary<IApplicationSettingsSpecification, SettingsInvalidReason>
            {
                { new NullValidationSpecification(), SettingsInvalidReason.OneOrMoreSettingsNotDeclerd },
            };

            return CanContinue(rules, applicationSettings);
        }

        /// <summary>
        /// Because this throws, IsValid never returns false: CanContinue returns false only after
        /// calling this method.
        /// </summary>
        protected override void OnSpecFailed(ApplicationSettings data, SettingsInvalidReason reason)
        {
            throw new ApplicationSettingsValidationException(reason);
        }
    }
}
