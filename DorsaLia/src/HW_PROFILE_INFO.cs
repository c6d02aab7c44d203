/*
 * Hardware profile record with a dock-info value and two inline ANSI text buffers.
 */
using System;
using System.Runtime.InteropServices;

namespace DorsaLia;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
public struct HW_PROFILE_INFO {
    public IntPtr dwDockInfo;
    /// <summary>
    /// Stored inline as a fixed 40-character buffer.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
    public string szHwProfileGuid;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
    public string szHwProfileName;
}
