/*
 * Floating window that shows one tab's content and can be dropped back onto its tab control. Its
 * title follows the content's HeaderText. After load, a window-message hook watches WM_MOVING and
 * asks the parent to re-import the window whenever the cursor is over the tab panel. Closing is
 * reported to the parent unless the main window closed first or CloseWithoutReportParent was used.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using Ralnonor.DesktopTrader.Controls.Common;

namespace Ralnonor.DesktopTrader.Controls {
    public class MovableWindow : Window {
        /// <summary>
        /// WM_MOVING, sent repeatedly while the user drags the window.
        /// </summary>
        private const int WmMoving = 0x0216;
        private readonly MovableTabControl m_parent;
        private readonly Window m_mainWindow;
        private HwndSource m_hwndSrc;
        private HwndSourceHook m_hwndSrcHook;
        private bool m_mainClosed = false;
        private bool m_reportClosed = true;

        public MovableWindow(MovableTabControl parent, object content) {
            m_parent = parent;
            DataContext = content;
            Content = content;
            Foreground = parent.Foreground;
            var bind = new Binding("HeaderText") {Source = content};
            SetBinding(TitleProperty, bind);

            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
            // Floating windows close with the main window; m_mainClosed then keeps the parent from
            // being told. OnClosed removes the handler again.
            m_mainWindow = Application.Current.MainWindow;
            m_mainWindow.Closed += OnMainWindowClosed;
        }

        static MovableWindow() {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MovableWindow),
                                                     new FrameworkPropertyMetadata(typeof(MovableWindow)));
        }

        private void OnMainWindowClosed(object sender, EventArgs e) {
            m_mainClosed = true;
            Close();
        }

        private void OnUnloaded(object sender, RoutedEventArgs e) {
            Unloaded -= OnUnloaded;
            if (m_hwndSrc != null) {
                m_hwndSrc.RemoveHook(m_hwndSrcHook);
                m_hwndSrc.Dispose();
                m_hwndSrc = null;
            }
        }

        private void OnLoaded(object sender, RoutedEventArgs e) {
            Loaded -= OnLoaded;
            // The Win32 source exists only once the window is loaded, so the hook is added here
            // and removed on unload.
            m_hwndSrc = PresentationSource.FromDependencyObject(this) as HwndSource;
            m_hwndSrcHook = FilterMessage;
            m_hwndSrc.AddHook(m_hwndSrcHook);
        }

        private IntPtr FilterMessage(IntPtr hwnd, int msg, IntPtr wParam,
                                            IntPtr lParam, ref bool handled) {
            switch (msg) {
                case WmMoving:
                    OnLocationChanged();
                    break;
            }

            return IntPtr.Zero; // Do not filter any message but examine.
        }

        private void OnLocationChanged() {
            if (m_parent.IsMouseOnPanel) {
                m_parent.ImportToTab(this);
            }
        }

        protected override void OnActivated(EventArgs e) {
            // When the window is activated with the left button held, it is placed under the
            // cursor and a caption press is sent, so Windows continues the press as a window drag.
            if (Mouse.LeftButton == MouseButtonState.Pressed) {
                IntPtr hwnd = new WindowInteropHelper(this).Handle;
                var p = Win32.PointToScreenDpi(this, Mouse.GetPosition(this));
                var rc = Win32.GetClientRect(hwnd);
                var rw = Win32.GetWindowRect(hwnd);
                Left = p.X - (rw.Width/2);
                // Puts half the non-client height above the cursor. A window 300 high with a
                // client area 270 high gives 15, which places the cursor in the top frame.
                Top = p.Y - ((rw.Height - rc.Height)/2);
                // Screen point packed with x in the low 16 bits and y above it, the lParam layout
                // WM_NCLBUTTONDOWN expects.
                var lp = new IntPtr(((int) p.X & 0xFFFF) | ((int) p.Y << 16));
                Win32.SendMessage(hwnd, Win32.WM_NCLBUTTONDOWN, new IntPtr(Win32.HT_CAPTION), lp);
            }

            base.OnActivated(e);
        }

        protected override void OnClosed(EventArgs e) {
            m_mainWindow.Closed -= OnMainWindowClosed;
            if (!m_mainClosed && m_reportClosed) {
                m_parent.OnWindowClose(this);
            }

            base.OnClosed(e);
        }

        /// <summary>
        /// Closes without calling the parent's OnWindowClose.
        /// </summary>
        internal void CloseWithoutReportParent()
        {
            m_reportClosed = false;
            Close();
        }
    }
}
