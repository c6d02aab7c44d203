/*
 * Describes one disk partition: its offset and length, hidden sectors, number, type code and three
 * flags.
 */
using System.Runtime.InteropServices;

namespace DorsaLia;

[StructLayout(LayoutKind.Sequential)]
public struct PARTITION_INFORMATION {
    public long StartingOffset;
    public long PartitionLength;
    public int HiddenSectors;
    public int PartitionNumber;
    public byte PartitionType;
    /// <summary>
    /// U1 marshals this flag and the two after it as one byte each, not the default four-byte BOOL.
    /// </summary>
    [MarshalAs(UnmanagedType.U1)] public bool BootIndicator;
    [MarshalAs(UnmanagedType.U1)] public bool RecognizedPartition;
    [MarshalAs(UnmanagedType.U1)] public bool RewritePartition;
}
