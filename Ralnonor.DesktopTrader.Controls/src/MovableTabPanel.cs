/*
 * Lays out draggable tabs in a row and tracks where a dragged tab would land. OnTabStartMove seeds
 * TargetIndex with the tab's index. Each OnTabMoving call shifts the neighbours the tab passes by
 * one tab width and adjusts TargetIndex. ArrangeTabs clears all shifts and sets TargetIndex back
 * to -1.
 */
using System.Windows;
using System.Windows.Controls;
using Ralnonor.DesktopTrader.Controls.Common;

namespace Ralnonor.DesktopTrader.Controls {
    public class MovableTabPanel : DockPanel {
        public MovableTabPanel() {
            TargetIndex = -1;
        }

        static MovableTabPanel() {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MovableTabPanel),
                                                     new FrameworkPropertyMetadata(typeof(MovableTabPanel)));
        }

        /// <summary>
        /// True when hit-testing the panel at the cursor, converted to panel coordinates, finds any
        /// element.
        /// </summary>
        internal bool IsMouseOn {
            get {
                Point p = Win32.CorrectGetPosition(this);
                IInputElement element = InputHitTest(p);
                return !(element == null);
            }
        }

        internal void OnTabMoving(MovableTabItem tabItem) {
            int index = tabItem.Index;

            if (tabItem.Margin.Left < 0) {
                // Left edge of the tab as drawn. With width 100, index 2 and margin -120, probedX
                // is 80. Tab 1 (mid 150) shifts right and TargetIndex drops to 1, while tab 0 (mid
                // 50) stays put.
                double probedX = tabItem.Position.X1 + tabItem.Margin.Left;

                for (int i = index - 1; i >= 0; i--) {
                    var t = (MovableTabItem) Children[i];
                    if (t.Position.Mid > probedX) {
                        if (!t.Margin.Left.IsNotApproxZero()) {
                            TargetIndex -= 1;
                            t.Margin = new Thickness(t.Width, 0, -t.Width, 0);
                        }
                    } else {
                        // A neighbour that the tab has moved back behind returns to rest and
                        // undoes its step on TargetIndex.
                        if (!t.Margin.Left.IsApproxZero()) {
                            TargetIndex += 1;
                            t.Margin = new Thickness(0);
                        }
                    }
                }
            }

            if (tabItem.Margin.Left > 0) {
                double probedX = tabItem.Position.X2 + tabItem.Margin.Left;

                for (int i = index+1; i < Children.Count; i++) {
                    var t = (MovableTabItem) Children[i];
                    if (t.Position.Mid < probedX) {
                        if (!t.Margin.Left.IsNotApproxZero()) {
                            TargetIndex += 1;
                            t.Margin = new Thickness(-t.Width, 0, t.Width, 0);
                        }
                    } else {
                        if (!t.Margin.Left.IsApproxZero()) {
                            TargetIndex -= 1;
                            t.Margin = new Thickness(0);
                        }
                    }
                }
            }
        }

        internal void ArrangeTabs()
        {
            foreach (MovableTabItem tab in Children) {
                if (tab.Margin.Left.IsNotApproxZero()) {
                    tab.Margin = new Thickness(0);
                }
            }

            ResetTargetIndex();
        }

        /// <summary>
        /// -1 outside a drag; during one, the index the dragged tab would take.
        /// </summary>
        internal int TargetIndex { get; private set; }

        /// <summary>
        /// Gives an insertion index from the cursor's x between tab midpoints. With width 100 and
        /// three tabs, x 170 lies between mids 150 and 250, giving 2. Past the last mid, or with
        /// fewer than two tabs, the result is Children.Count.
        /// </summary>
        internal int GetIndexFromCursor()
        {
            double pos = Win32.CorrectGetPosition(this).X;
            for (int i = 0; i < Children.Count - 1; i++) {
                var tab1 = (MovableTabItem) Children[i];
                var tab2 = (MovableTabItem) Children[i+1];
                if (pos < tab1.Position.Mid) {
                    return 0;
                }

                if (pos > tab1.Position.Mid && pos < tab2.Position.Mid) {
                    return i+1;
                }
            }

            return Children.Count;
        }

        internal void ResetTargetIndex() {
            TargetIndex = -1;
        }

        internal void OnTabStartMove(MovableTabItem tabItem) {
            TargetIndex = tabItem.Index;
        }
    }
}
