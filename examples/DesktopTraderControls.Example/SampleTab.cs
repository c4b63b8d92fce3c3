using System;
using System.Windows;
using System.Windows.Controls;
using Ralnonor.DesktopTrader.Controls;

namespace DesktopTraderControls.Example
{
    /// <summary>
    /// A tab content that tells the window when its floating window is closed.
    /// </summary>
    public class SampleTab : Border, ITabItem
    {
        private readonly Action<string> m_report;

        public SampleTab(string headerText, string text, Action<string> report)
        {
            HeaderText = headerText;
            m_report = report;
            Padding = new Thickness(12);
            Child = new TextBlock { Text = text };
        }

        public string HeaderText { get; private set; }

        public void OnClosed()
        {
            m_report(HeaderText + " was closed.");
        }
    }
}
