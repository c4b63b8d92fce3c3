/*
 * Gives callers validated application and broker settings. Each call builds a new formatter, reads
 * the settings through the injected file storage, and runs the matching validator before returning
 * the result.
 */
namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement
{
    using Ralnonor.DesktopTrader.Model.Configuration;

    internal class ApplicationSettingsRepository : IApplicationSettingsRepository
    {
        private readonly IConfigurationFileStorage m_configurationFileStorage;
        private readonly IBrokerSettingsValidator m_brokerSettingsValidator;
        private readonly IApplicationSettingsValidator m_applicationSettingsValidator;

        public ApplicationSettingsRepository(IConfigurationFileStorage configurationFileStorage, IBrokerSettingsValidator brokerSettingsValidator, IApplicationSettingsValidator applicationSettingsValidator)
        {
            m_configurationFileStorage = configurationFileStorage;
            m_brokerSettingsValidator = brokerSettingsValidator;
            m_applicationSettingsValidator = applicationSettingsValidator;
        }

        /// <summary>
        /// The file is read and parsed again on every call, with no caching. The boolean from
        /// IsValid is ignored; ApplicationSettingsValidationService throws when a rule fails, so
        /// reaching the return means every rule passed.
        /// </summary>
        public ApplicationSettings GetApplicationSettings()
        {
            var formatter = new ApplicationSettingsFormatter();
            var applicationSettings = formatter.GetApplicationSettings(m_configurationFileStorage);

            m_applicationSettingsValidator.IsValid(applicationSettings);
            return applicationSettings;
        }

        /// <summary>
        /// Mirrors GetApplicationSettings, using the broker formatter and the broker validator.
        /// </summary>
        public BrokerSettings GetBrokerSettings()
        {
            var formatter = new BrokerSettingsFormatter();
            var brokerSettings = formatter.GetBrokerSettings(m_configurationFileStorage);

            m_brokerSettingsValidator.IsValid(brokerSettings);
            return brokerSettings;
        }
    }
}
