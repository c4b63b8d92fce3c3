/*
 * Supplies the application settings and the broker settings, each through its own getter method.
 */
using Ralnonor.DesktopTrader.Model.Configuration;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement
{
    internal interface IApplicationSettingsRepository
    {
        ApplicationSettings GetApplicationSettings();

        BrokerSettings GetBrokerSettings();
    }
}
