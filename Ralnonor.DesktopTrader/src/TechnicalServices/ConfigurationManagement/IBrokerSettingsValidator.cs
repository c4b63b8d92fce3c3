/*
 * Tells whether a BrokerSettings object passes validation, answering true or false.
 */
using Ralnonor.DesktopTrader.Model.Configuration;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement
{
    internal interface IBrokerSettingsValidator
    {
        bool IsValid(BrokerSettings brokerSettings);
    }
}
