using System.Runtime.InteropServices;

namespace DorsaLia;

/// <summary>
/// The kind of medium in a drive, as DISK_GEOMETRY reports it.
/// </summary>
public enum MEDIA_TYPE {
    Unknown,
    RemovableMedia = 11,
    FixedMedia = 12
}

/// <summary>
/// Cylinders comes first as a 64-bit value; the other fields follow in declared order.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct DISK_GEOMETRY {
    public long Cylinders;
    private MEDIA_TYPE MediaType;
    private uint TracksPerCylinder;
    private uint SectorsPerTrack;
    private uint BytesPerSector;
}
