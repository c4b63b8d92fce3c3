using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Ralnonor.DesktopTrader.Controls {
    /// <summary>
    /// A tab control whose items are ITabItem contents. Its tabs can be reordered by dragging, or
    /// dragged off to float in a MovableWindow, and a floating window dragged back over the tabs
    /// docks again.
    /// </summary>
    public class MovableTabControl : TabControl {
        private MovableTabPanel m_panel;

        static MovableTabControl() {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MovableTabControl),
                                                     new FrameworkPropertyMetadata(typeof(MovableTabControl)));
        }

        public override void OnApplyTemplate() {
            base.OnApplyTemplate();
            m_panel = GetTemplateChild("PART_TabPanel") as MovableTabPanel;
        }

        internal bool IsMouseOnPanel {
            get { return m_panel.IsMouseOn; }
        }

        protected override DependencyObject GetContainerForItemOverride() {
            return new MovableTabItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item) {
            return item is MovableTabItem;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item) {
            base.PrepareContainerForItemOverride(element, item);
            ((MovableTabItem) element).SetBinding(HeaderedContentControl.HeaderProperty, new Binding("HeaderText") {Source = item});
        }

        /// <summary>
        /// Docks a floating window's content again as the tab under the cursor.
        /// </summary>
        internal void ImportToTab(MovableWindow window) {
            object content = window.Content;
            window.Content = null;
            Items.Insert(m_panel.GetIndexFromCursor(), content);
            SelectedItem = content;
            window.CloseWithoutReportParent();
        }

        /// <summary>
        /// The user closed a floating window, so its content is closed too.
        /// </summary>
        internal void OnWindowClose(MovableWindow window) {
            ((ITabItem) window.Content).OnClosed();
        }

        internal void MoveTab(MovableTabItem tab, int index) {
            object content = ItemContainerGenerator.ItemFromContainer(tab);
            Items.Remove(content);
            Items.Insert(index, content);
            SelectedItem = content;
        }

        /// <summary>
        /// Floats a tab dragged off the panel; the new window's OnActivated carries the drag on.
        /// </summary>
        internal void TearOff(MovableTabItem tab) {
            object content = ItemContainerGenerator.ItemFromContainer(tab);
            Items.Remove(content);
            new MovableWindow(this, content).Show();
        }
    }
}
