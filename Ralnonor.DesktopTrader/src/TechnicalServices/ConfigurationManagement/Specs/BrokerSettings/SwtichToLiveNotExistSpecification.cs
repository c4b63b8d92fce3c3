/*
 * Accepts broker settings only when a switch-to-live URL is present, meaning not null; its format
 * is checked by SwtichToLiveValidSpecification.
 */
using Ralnonor.DesktopTrader.Model.Configuration;
using Ralnonor.DesktopTrader.ValidationSpec;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings
{
    internal class SwtichToLiveNotExistSpecification : IBrokerSettingsSpecification
    {
        public bool IsSatisfiedBy(Model.Configuration.BrokerSettings parameter)
        {
            return parameter.SwitchToLiveUrl != null;
        }
    }
}
