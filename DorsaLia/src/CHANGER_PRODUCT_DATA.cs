/*
 * Holds a changer device's identity fields as byte arrays, in declaration order, plus a device
 * type.
 */
using System.Runtime.InteropServices;

namespace DorsaLia;

[StructLayout(LayoutKind.Sequential)]
public struct CHANGER_PRODUCT_DATA {
    public byte[] VendorId;
    public byte[] ProductId;
    public byte[] Revision;
    public byte[] SerialNumber;
    private byte DeviceType;
}
