/*
 * Accepts broker settings that have at least one trading environment; e.g. a count of zero fails
 * and one passes. TradingEnvironments must be non-null, because it is dereferenced here.
 */
using Ralnonor.DesktopTrader.Model.Configuration;
using Ralnonor.DesktopTrader.ValidationSpec;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings
{
    internal class TradingEnvironmentsSettingsHasEnvironmentsSpecification : IBrokerSettingsSpecification
    {
        public bool IsSatisfiedBy(Model.Configuration.BrokerSettings parameter)
        {
            return parameter.TradingEnvironments.Environments.Count >= 1;
        }
    }
}
