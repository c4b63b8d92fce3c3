/*
 * Accepts broker settings that either do not use the social feature or, when they do, give a
 * social server address that passes UrlHelper.IsUrlValid.
 */
using Ralnonor.DesktopTrader.Model.Configuration;
using Ralnonor.DesktopTrader.ValidationSpec;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings
{
    public class SocialValidSpecification : IBrokerSettingsSpecification
    {
        public bool IsSatisfiedBy(Model.Configuration.BrokerSettings parameter)
        {
            return !parameter.IsUsingSocial || (parameter.IsUsingSocial && UrlHelper.IsUrlValid(parameter.SocialServerAddress));
        }
    }
}
