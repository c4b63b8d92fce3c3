/*
 * Rejects broker settings whose name contains any character the platform forbids in file names.
 */
using System.IO;
using Ralnonor.DesktopTrader.Model.Configuration;
using Ralnonor.DesktopTrader.ValidationSpec;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings
{
    internal class BrokerNameInvalidCharSpecification : IBrokerSettingsSpecification
    {
        private char[] m_invalidFileNameChars;

        public BrokerNameInvalidCharSpecification()
        {
            // The forbidden set is read once per instance and reused on every check.
            m_invalidFileNameChars = Path.GetInvalidFileNameChars();
        }

        public bool IsSatisfiedBy(Model.Configuration.BrokerSettings parameter)
        {
            // Stops at the first forbidden character it finds; e.g. the name My/Broker fails on
            // '/'. BrokerName must be non-null here, because IndexOf is called on it.
            foreach (var invalidFileNameChar in m_invalidFileNameChars)
            {
                if (parameter.BrokerName.IndexOf(invalidFileNameChar) >= 0)
                    return false;
            }
            return true;
                
        }
    }
}
