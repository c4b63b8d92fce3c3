/*
 * Abstracts how configuration files are opened as streams, so callers can read them without
 * depending on the file system.
 */
using System.IO;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement
{
    internal interface IConfigurationFileStorage
    {
        Stream Get(string fileName);
    }
}
