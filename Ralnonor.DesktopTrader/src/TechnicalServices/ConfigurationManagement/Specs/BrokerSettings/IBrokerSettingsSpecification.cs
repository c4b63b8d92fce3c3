/*
 * Names an ISpecification over BrokerSettings; it adds nothing beyond the base interface.
 */
using Ralnonor.DesktopTrader.ValidationSpec;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings
{
    public interface IBrokerSettingsSpecification : ISpecification<Model.Configuration.BrokerSettings>
    {
    }
}
