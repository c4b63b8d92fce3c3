/*
 * Tells whether a whole ApplicationSettings object passes validation, as a single yes or no.
 */
using Ralnonor.DesktopTrader.Model.Configuration;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement
{
    internal interface IApplicationSettingsValidator
    {
        bool IsValid(ApplicationSettings applicationSettings);
    }
}
