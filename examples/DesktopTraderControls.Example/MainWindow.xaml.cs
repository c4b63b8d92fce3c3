/*
 * Sets up the example window. The data context is an order model with an amount of 10000. Two
 * sample tabs are added, each reporting text through ShowStatus to the Status text, and the first
 * tab is selected.
 */
using System.Windows;

namespace DesktopTraderControls.Example
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = new OrderModel { Amount = 10000 };
            Tabs.Items.Add(new SampleTab("EURUSD chart", "The EURUSD chart would be drawn here.", ShowStatus));
            Tabs.Items.Add(new SampleTab("Open positions", "The open positions would be listed here.", ShowStatus));
            Tabs.SelectedIndex = 0;
        }

        private void ShowStatus(string text)
        {
            Status.Text = text;
        }
    }
}
