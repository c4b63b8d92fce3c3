/*
 * Picks a configuration source from the command-line arguments. It then builds a settings
 * repository over that source, together with a broker validator and an application validator. It
 * prints the broker settings first and the application settings second, returning 0 when both
 * print. A BrokerSettingsValidationException or ApplicationSettingsValidationException raised
 * while printing is caught; its Reason is written to the console and 1 is returned. Because the
 * broker settings are read first, a failure there stops the run before the application settings
 * are requested.
 */
using System;
using System.Linq;
using Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement;
using Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings;

namespace DesktopTrader.Example
{
    /// <summary>
    /// Does the host program's part: loads and validates the broker and application settings,
    /// from the embedded files when run without arguments, or from the folder it is given.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            IConfigurationFileStorage storage;
            // Only the first argument is used; any further arguments are ignored.
            if (args.Length > 0)
            {
                // ConfigurationFileStorage reads by file name from the current folder.
                Environment.CurrentDirectory = args[0];
                storage = new ConfigurationFileStorage();
            }
            else
            {
                // Without arguments, the storage is built from the ApplicationSettingsRepository
                // type, and the current folder is left unchanged.
                storage = new AssemblyConfigurationFileStorage(typeof(ApplicationSettingsRepository));
            }
            // One repository serves both prints. The broker validator is passed before the
            // application validator.
            var repository = new ApplicationSettingsRepository(storage, new BrokerSettingsValidationService(), new ApplicationSettingsValidationService());

            try
            {
                PrintBrokerSettings(repository);
                PrintApplicationSettings(repository);
                return 0;
            }
            catch (BrokerSettingsValidationException e)
            {
                Console.WriteLine("Broker settings are invalid: " + e.Reason);
            }
            catch (ApplicationSettingsValidationException e)
            {
                Console.WriteLine("Application settings are invalid: " + e.Reason);
            }
            // Reached only through one of the two catch blocks; any other exception is not caught
            // and leaves Main.
            return 1;
        }

        private static void PrintBrokerSettings(IApplicationSettingsRepository repository)
        {
            var broker = repository.GetBrokerSettings();
            Console.WriteLine("Broker: " + broker.BrokerName);
            // Each environment prints its name, its type and every address joined with commas. An
            // empty address list prints nothing after the colon.
            foreach (var environment in broker.TradingEnvironments.Environments)
            {
                Console.WriteLine("  Environment {0} ({1}): {2}", environment.Name, environment.Type, string.Join(", ", environment.AddressList.Select(a => a.ToString())));
            }
            Console.WriteLine("  Default instrument: " + broker.DefaultInstrument);
            // The symbols print in whatever order the set enumerates them.
            Console.WriteLine("  Favourites: " + string.Join(", ", broker.DefaultSymbols));
            Console.WriteLine("  Colours: dark {0}, light {1}", broker.Branding.DarkBrandColor, broker.Branding.LightBrandColor);
            // Each chart prints as its symbol, a space and the Periodicity name, for example
            // "EURUSD OneHour".
            Console.WriteLine("  Charts: " + string.Join(", ", broker.DefaultChartSettings.Select(c => c.Symbol + " " + c.Periodicity)));
            Console.WriteLine("  Templates: " + string.Join(", ", broker.Templates.Select(t => t.Name)));
            Console.WriteLine("  Social server: {0} (social {1})", broker.SocialServerAddress, broker.IsUsingSocial ? "on" : "off");
        }

        private static void PrintApplicationSettings(IApplicationSettingsRepository repository)
        {
            var application = repository.GetApplicationSettings();
            // Of the network settings, only the two attempt counts and the first-byte limit are
            // printed; the polling timeouts are not shown.
            var network = application.NetworkConnection;
            Console.WriteLine("Application:");
            Console.WriteLine("  Network: {0} connection attempts, {1} relogin attempts, first byte within {2} s", network.ConnectionAttemptsCount, network.ReloginAttemptsCount, network.AcceptableTimeToFirstByteSeconds);
            Console.WriteLine("  Top ranked: {0} results over {1}", application.SocialTopRankedSettings.NumOfResults, application.SocialTopRankedSettings.TimeFrame);
            Console.WriteLine("  Batches: {0} orders, {1} ms apart", application.BatchExecutionSettings.BatchSize, application.BatchExecutionSettings.WaitBeteenBathchesInMillSec);
        }
    }
}
