/*
 * Gives slot edges and midpoint from index times width, ignoring margins: index 2 and width 80
 * give 160, 240 and 200.
 */
namespace Ralnonor.DesktopTrader.Controls {
    internal class TabPosition {
        private readonly MovableTabItem m_tab;

        public TabPosition(MovableTabItem tab) {
            m_tab = tab;
        }

        internal double X1 { get {return m_tab.Index * m_tab.Width;} }
        internal double X2 { get { return X1 + m_tab.Width; } }
        internal double Mid { get { return m_tab.Width/2 + X1; } }
    }
}
