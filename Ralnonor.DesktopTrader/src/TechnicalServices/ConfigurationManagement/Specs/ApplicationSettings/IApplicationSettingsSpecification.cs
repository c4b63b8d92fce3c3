/*
 * Names an ISpecification over ApplicationSettings without adding any members of its own.
 */
using Ralnonor.DesktopTrader.ValidationSpec;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.ApplicationSettings
{
    public interface IApplicationSettingsSpecification : ISpecification<Model.Configuration.ApplicationSettings>
    {
    }
}
