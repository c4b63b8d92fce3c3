/*
 * Contract for tab content: a header caption and a close callback.
 */
namespace Ralnonor.DesktopTrader.Controls {
    public interface ITabItem {
        string HeaderText { get; }
        void OnClosed();
    }
}
