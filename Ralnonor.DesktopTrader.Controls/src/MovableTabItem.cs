/*
 * Follows a left-button drag of one tab. Pressing captures the mouse and records where the drag
 * started. Each move shifts the tab by its horizontal offset and reports it to the panel. Leaving
 * the panel, or releasing the button, ends the drag. Mouse capture serves as the drag flag, so the
 * move and release handlers return at once when the tab does not hold it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Ralnonor.DesktopTrader.Controls {
    /// <summary>
    /// The tab of one MovableTabControl item. Dragging it along the panel shifts it by its Margin
    /// while the panel makes room; dragging it off the panel hands it to the control to float.
    /// </summary>
    public class MovableTabItem : TabItem {
        /// <summary>
        /// The cursor position in panel coordinates when the button was pressed; each move measures
        /// its horizontal offset from here.
        /// </summary>
        private Point m_dragStart;

        static MovableTabItem() {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MovableTabItem),
                                                     new FrameworkPropertyMetadata(typeof(MovableTabItem)));
        }

        internal int Index {
            get { return OwnerPanel.Children.IndexOf(this); }
        }

        internal TabPosition Position {
            get { return new TabPosition(this); }
        }

        private MovableTabPanel OwnerPanel {
            get { return (MovableTabPanel) VisualTreeHelper.GetParent(this); }
        }

        private MovableTabControl OwnerControl {
            get { return (MovableTabControl) ItemsControl.ItemsControlFromItemContainer(this); }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
            base.OnMouseLeftButtonDown(e);
            if (CaptureMouse()) {
                m_dragStart = e.GetPosition(OwnerPanel);
                OwnerPanel.OnTabStartMove(this);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            if (!IsMouseCaptured) {
                return;
            }

            MovableTabPanel panel = OwnerPanel;
            double dx = e.GetPosition(panel).X - m_dragStart.X;
            // Equal and opposite margins shift the tab by dx without changing the room it takes in
            // the layout: for dx = 40, the left margin is 40 and the right margin is -40.
            Margin = new Thickness(dx, 0, -dx, 0);
            panel.OnTabMoving(this);

            if (!panel.IsMouseOn) {
                // Releasing capture ends this drag, and the panel arranges the tabs again before
                // TearOff removes the item and floats it.
                ReleaseMouseCapture();
                panel.ArrangeTabs();
                OwnerControl.TearOff(this);
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e) {
            base.OnMouseLeftButtonUp(e);
            if (!IsMouseCaptured) {
                return;
            }

            ReleaseMouseCapture();
            MovableTabPanel panel = OwnerPanel;
            // The target index is read before ArrangeTabs runs. A negative target, or one equal to
            // the tab's current index, leaves the order unchanged.
            int targetIndex = panel.TargetIndex;
            panel.ArrangeTabs();
            if (targetIndex >= 0 && targetIndex != Index) {
                OwnerControl.MoveTab(this, targetIndex);
            }
        }
    }
}
