/*
 * Win32 structures that the declarations in WindowsAPI.cs pass to user32.
 */
using System;
using System.Runtime.InteropServices;

namespace Utility
{
    /// <summary>
    /// Sequential layout keeps the fields in the order user32 expects. SizeConst makes the
    /// marshaler copy exactly 32 reserved bytes inline.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PAINTSTRUCT
    {
        public IntPtr hdc;
        public int fErase;
        public RECT rcPaint;
        public int fRestore;
        public int fIncUpdate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] rgbReserved;
    }

    /// <summary>
    /// cbSize must hold the struct's marshaled size before the struct is passed to Win32.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TRACKMOUSEEVENTS
    {
        public uint cbSize;
        public uint dwFlags;
        public IntPtr hWnd;
        public uint dwHoverTime;
    }

    /// <summary>
    /// szText is marshaled as an inline buffer of 256 characters, ANSI or Unicode per CharSet.Auto.
    /// Longer strings are truncated.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct STRINGBUFFER
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string szText;
    }
}
