using System;
using System.IO;
using System.Xml.Linq;
using Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement;
using Xunit;

namespace Backend.Tests.DesktopTrader
{
    /// <summary>
    /// A temporary folder made the current one, since ConfigurationFileStorage reads by file name;
    /// the tests that use it share one collection so that they never run side by side.
    /// </summary>
    internal sealed class SettingsFolder : IDisposable
    {
        public const string Collection = "Current folder";

        private readonly string m_previous;
        private readonly string m_path;

        public SettingsFolder()
        {
            m_previous = Environment.CurrentDirectory;
            m_path = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_path);
            Environment.CurrentDirectory = m_path;
        }

        /// <summary>
        /// The shipped, embedded file of that name, to change before writing it here.
        /// </summary>
        public static XElement Shipped(string fileName)
        {
            using (var stream = new AssemblyConfigurationFileStorage(typeof(ApplicationSettingsRepository)).Get(fileName))
            {
                return XElement.Load(stream);
            }
        }

        public void Write(string fileName, string text)
        {
            File.WriteAllText(Path.Combine(m_path, fileName), text);
        }

        public ApplicationSettingsRepository Repository()
        {
            return new ApplicationSettingsRepository(new ConfigurationFileStorage(), new BrokerSettingsValidationService(), new ApplicationSettingsValidationService());
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = m_previous;
            Directory.Delete(m_path, true);
        }
    }
}
