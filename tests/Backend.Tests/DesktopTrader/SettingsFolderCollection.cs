/*
 * Declares the collection that SettingsFolder names, with parallel runs disabled, because its
 * tests change the process-wide current folder.
 */
using Xunit;

namespace Backend.Tests.DesktopTrader
{
    [CollectionDefinition(SettingsFolder.Collection, DisableParallelization = true)]
    public class SettingsFolderCollection
    {
    }
}
