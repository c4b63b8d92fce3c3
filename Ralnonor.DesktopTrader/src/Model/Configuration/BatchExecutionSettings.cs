/*
 * Holds a batch size and the wait between batches, in milliseconds.
 */
namespace Ralnonor.DesktopTrader.Model.Configuration
{
    public class BatchExecutionSettings
    {
        public int BatchSize { get; set; }

        public int WaitBeteenBathchesInMillSec { get; set; }
    }
}
