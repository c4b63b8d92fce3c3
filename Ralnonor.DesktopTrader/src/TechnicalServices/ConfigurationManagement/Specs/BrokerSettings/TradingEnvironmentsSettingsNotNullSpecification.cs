/*
 * Accepts broker settings only when the trading environments section is not null, which the
 * environment-count rule needs because it dereferences that section.
 */
using Ralnonor.DesktopTrader.Model.Configuration;
using Ralnonor.DesktopTrader.ValidationSpec;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings
{
    internal class TradingEnvironmentsSettingsNotNullSpecification : IBrokerSettingsSpecification
    {
        public bool IsSatisfiedBy(Model.Configuration.BrokerSettings parameter)
        {
            return parameter.TradingEnvironments != null;
        }
    }
}
