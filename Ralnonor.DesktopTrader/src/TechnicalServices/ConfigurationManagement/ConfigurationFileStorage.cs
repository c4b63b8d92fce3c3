/*
 * Opens a configuration file as a read-only stream, which the caller owns and must dispose.
 */
using System.IO;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement
{
    internal class ConfigurationFileStorage : IConfigurationFileStorage
    {
        public Stream Get(string fileName)
        {
            // FileMode.Open throws FileNotFoundException when the file is absent.
            return new FileStream(fileName, FileMode.Open, FileAccess.Read);
        }
    }
}
