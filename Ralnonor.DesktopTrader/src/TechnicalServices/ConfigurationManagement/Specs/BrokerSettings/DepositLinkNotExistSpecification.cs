/*
 * Accepts broker settings only when a deposit link is present, meaning not null. Whether the link
 * is well formed is checked separately by DepositLinkValidSpecification.
 */
using Ralnonor.DesktopTrader.Model.Configuration;
using Ralnonor.DesktopTrader.ValidationSpec;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings
{
    internal class DepositLinkNotExistSpecification : IBrokerSettingsSpecification
    {
        public bool IsSatisfiedBy(Model.Configuration.BrokerSettings parameter)
        {
            return parameter.DepositLink != null;
        }
    }
}
