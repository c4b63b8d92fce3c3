/*
 * Accepts broker settings whose switch-to-live URL passes UrlHelper.IsUrlValid; whether the URL is
 * present at all is a separate rule.
 */
using Ralnonor.DesktopTrader.Model.Configuration;
using Ralnonor.DesktopTrader.ValidationSpec;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings
{
    internal class SwtichToLiveValidSpecification : IBrokerSettingsSpecification
    {
        public bool IsSatisfiedBy(Model.Configuration.BrokerSettings parameter)
        {
            return UrlHelper.IsUrlValid(parameter.SwitchToLiveUrl);
        }
    }
}
