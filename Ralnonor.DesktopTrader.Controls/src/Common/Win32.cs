using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;

namespace Ralnonor.DesktopTrader.Controls.Common
{
    /// <summary>
    /// The user32 calls the movable tabs and windows use while a drag is in progress.
    /// </summary>
    internal static class Win32
    {
        public const int WM_NCLBUTTONDOWN = 0x00A1;
        public const int HT_CAPTION = 0x2;

        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;

            public int Width { get { return Right - Left; } }

            public int Height { get { return Bottom - Top; } }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct POINT
        {
            public int X;
            public int Y;
        }

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool GetCursorPos(out POINT point);

        [DllImport("user32.dll", EntryPoint = "GetClientRect")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool NativeGetClientRect(IntPtr hwnd, out RECT rect);

        [DllImport("user32.dll", EntryPoint = "GetWindowRect")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool NativeGetWindowRect(IntPtr hwnd, out RECT rect);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// The cursor position relative to the visual. Unlike Mouse.GetPosition it stays right while
        /// the mouse is captured or a drag runs, since it asks Windows for the cursor.
        /// </summary>
        public static Point CorrectGetPosition(Visual relativeTo)
        {
            POINT cursor;
            GetCursorPos(out cursor);
            return relativeTo.PointFromScreen(new Point(cursor.X, cursor.Y));
        }

        /// <summary>
        /// A point of the visual in screen coordinates, scaled by the visual's DPI into the units
        /// that a window's Left and Top take.
        /// </summary>
        public static Point PointToScreenDpi(Visual visual, Point point)
        {
            Point screen = visual.PointToScreen(point);
            var source = PresentationSource.FromVisual(visual);
            return source.CompositionTarget.TransformFromDevice.Transform(screen);
        }

        public static RECT GetClientRect(IntPtr hwnd)
        {
            RECT rect;
            NativeGetClientRect(hwnd, out rect);
            return rect;
        }

        public static RECT GetWindowRect(IntPtr hwnd)
        {
            RECT rect;
            NativeGetWindowRect(hwnd, out rect);
            return rect;
        }
    }
}
