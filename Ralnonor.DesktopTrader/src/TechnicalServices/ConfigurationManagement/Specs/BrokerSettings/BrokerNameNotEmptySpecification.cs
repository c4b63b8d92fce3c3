/*
 * Accepts broker settings only when the broker name is neither null nor empty; a name made only of
 * spaces still passes.
 */
using Ralnonor.DesktopTrader.Model.Configuration;
using Ralnonor.DesktopTrader.ValidationSpec;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings
{
    internal class BrokerNameNotEmptySpecification : IBrokerSettingsSpecification
    {
        public bool IsSatisfiedBy(Model.Configuration.BrokerSettings parameter)
        {
            return !string.IsNullOrEmpty(parameter.BrokerName);
        }
    }
}
