/*
 * Checks, for either broker settings or application settings, that the object's public properties
 * all hold a value. Both typed overloads forward to one reflection-based check, so the same rule
 * serves both kinds of settings.
 */
using System.Linq;
using System.Reflection;
using Ralnonor.DesktopTrader.Model.Configuration;
using Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.ApplicationSettings;
using Ralnonor.DesktopTrader.ValidationSpec;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings
{
    internal class NullValidationSpecification : IBrokerSettingsSpecification, IApplicationSettingsSpecification
    {
        public bool IsSatisfiedBy(Model.Configuration.BrokerSettings parameter)
        {
            return IsSatisfiedByInternal(parameter);
        }

        public bool IsSatisfiedBy(Model.Configuration.ApplicationSettings parameter)
        {
            return IsSatisfiedByInternal(parameter);
        }

        private static bool IsSatisfiedByInternal(object parameter)
        {
            // Reads every public property returned by GetProperties through its getter and fails
            // on the first null. Value-typed properties box to non-null values, so only
            // reference-typed ones, such as strings or nested settings, can fail. An object with
            // no public properties passes, because All is true when there are no items.
            return parameter.GetType().GetProperties().Where(x => x.GetType().IsClass).All(propertyInfo => propertyInfo.GetValue(parameter, null) != null);
        }
    }
}
