/*
 * Media serial number record: its length, a result value, reserved slots and the characters.
 */
using System.Runtime.InteropServices;

namespace DorsaLia;

[StructLayout(LayoutKind.Sequential)]
public struct MEDIA_SERIAL_NUMBER_DATA {
    public long SerialNumberLength;
    public long Result;
    public long[] Reserved;
    public char[] SerialNumberData;
}
