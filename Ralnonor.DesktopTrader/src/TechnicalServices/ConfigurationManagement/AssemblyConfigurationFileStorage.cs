/*
 * Supplies configuration files as manifest resources embedded in the assembly that defines the
 * given type.
 */
namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement
{
    using System;
    using System.IO;

    internal class AssemblyConfigurationFileStorage : IConfigurationFileStorage
    {
        private readonly Type m_applicationType;

        public AssemblyConfigurationFileStorage(Type applicationType)
        {
            m_applicationType = applicationType;
        }

        /// <summary>
        /// The resource name joins the type's namespace and the file name, so namespace A.B and
        /// ApplicationSettings.config give A.B.ApplicationSettings.config. A missing resource or
        /// any exception yields null.
        /// </summary>
        public Stream Get(string fileName)
        {
            try
            {
                var assembly = m_applicationType.Assembly;
                var resourceName = string.Format("{0}.{1}", m_applicationType.Namespace, fileName);

                return assembly.GetManifestResourceStream(resourceName);
            }
            catch
            {
                return null;
            }
        }
    }
}
