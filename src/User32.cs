/*
 * Declares two user32.dll functions: GetWindowRect, used by WordSidebar for its window size, and
 * EmptyClipboard, tried before the Excel paste.
 */
using System;
using System.Runtime.InteropServices;

namespace OfficeAddin
{
    public static class User32
    {
        /// <summary>
        /// Sequential layout keeps the four ints in Win32 RECT order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// 获取窗口在屏幕上的位置尺寸
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(IntPtr hWnd, ref RECT lpRect);

        /// <summary>
        /// 清空剪贴板
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool EmptyClipboard();
    }
}
