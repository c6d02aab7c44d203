/*
 * Gathers Windows native declarations and three helpers that read machine identity and change
 * settings. The processor id comes from a WMI query and the computer name from GetComputerName.
 * SetDateFormat sets the date format through SetLocaleInfo. The other members are plain P/Invoke
 * declarations for volume, hardware profile, device, handle and internet-state calls, and they
 * behave as the Windows API does.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Management;
using Microsoft.Win32.SafeHandles;
using System.Windows.Forms;

namespace DorsaLia
{
    public class Win32Api
    {
        /// <summary>
        /// Flags filled into lpdwFlags by InternetGetConnectedState. Several can be set at once, so
        /// test each one with a bitwise AND.
        /// </summary>
        [Flags]
        public enum InternetConnectionState_e : int
        {
            INTERNET_CONNECTION_MODEM = 0x1,
            INTERNET_CONNECTION_LAN = 0x2,
            INTERNET_CONNECTION_PROXY = 0x4,
            INTERNET_RAS_INSTALLED = 0x10,
            INTERNET_CONNECTION_OFFLINE = 0x20,
            INTERNET_CONNECTION_CONFIGURED = 0x40
        }

        /// <summary>
        /// LCType code for the short date pattern, passed to SetLocaleInfo by SetDateFormat.
        /// </summary>
        private const int LOCALE_SSHORTDATE = 31;
        private const int LOCALE_SLONGDATE = 32;

        //For SheetAnmition
        [DllImport("User32.dll")]
        public static extern int AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

        //For Hardware Profile Info
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 4)]
        public struct HW_PROFILE_INFO
        {
            /// <summary>
            /// The fixed buffers of 39 and 80 bytes hold the GUID and the profile name inline as
            /// single-byte text. This needs unsafe code and matches the A variant of the call.
            /// </summary>
            public int dwDockInfo;
            unsafe public fixed byte szHwProfileGuid[(1 * 39)];
            unsafe public fixed byte szHwProfileName[(1 * 80)];
        }

        [DllImport("Advapi32.dll")]
        public static extern bool GetCurrentHwProfileA(ref DorsaLia.HW_PROFILE_INFO hpw);

        /// <summary>
        /// This is the ANSI variant. The serial number and flags come back through the ref uint
        /// parameters, and the names come back in the StringBuilder buffers, whose capacities go in
        /// the size arguments.
        /// </summary>
        [DllImport("Kernel32.dll")]
		public static extern long GetVolumeInformationA(
			string PathName,StringBuilder VolumeNameBuffer, uint VolumeNameSize, ref uint VolumeSerialNumber, ref uint MaximumComponentLength, ref uint FileSystemFlags, StringBuilder FileSystemNameBuffer, uint FileSystemNameSize);

        //For GetSystemDefaultLCID
        [DllImport("Kernel32.dll")]
        public static extern int GetSystemDefaultLCID();

        //For SetLocaleInfo
        [DllImport("Kernel32.dll")]
        public static extern bool SetLocaleInfo(int Locale, int LCType, string lpLCData);

        /// <summary>
        /// With no ExactSpelling and no CharSet, this binds to the ANSI export, so the buffer
        /// receives single-byte text.
        /// </summary>
        [DllImport("Kernel32")]
        private static extern unsafe bool GetComputerName(byte* lpBuffer, long* nSize);

        //To Get Processor Id
        public static String GetProcessorId()
        {
            // Queries WMI for Win32_Processor. The loop keeps overwriting id, so it returns the
            // ProcessorID of the last object enumerated, or an empty string if none is found.
            ManagementObjectCollection mbsList = null;
            ManagementObjectSearcher mbs = new ManagementObjectSearcher("Select * From Win32_processor");
            mbsList = mbs.Get();
            string id = "";
            foreach (ManagementObject mo in mbsList)
            {

                id = mo["ProcessorID"].ToString();

            }
            return id;

        }

        //To Get Computer Name

        unsafe public static String GetCompName()
        {

            byte[] buffer = new byte[512];
            // Passed in as the buffer capacity. On success, Windows replaces it with the name
            // length, excluding the terminating null.
            long length = buffer.Length;
            long* len = &length;
            fixed (byte* fbuffer = buffer)
            {
                Win32Api.GetComputerName(fbuffer, len);
            }
            System.Text.Encoding enc = new System.Text.UTF8Encoding();
            string name = enc.GetString(buffer).Trim();
            // Trim leaves the trailing zero bytes of the 512-byte buffer in place, so cutting to
            // length removes them. For example, 'PC01' gives length 4.
            name = name.Substring(0, (int)length);
            return name;
        }
        
        public static void SetDateFormat()
        {
            int Id;
            Id = Win32Api.GetSystemDefaultLCID();
            // Applies the pattern to the locale id from GetSystemDefaultLCID. If that fails, the
            // only effect is a message box.
            if (!Win32Api.SetLocaleInfo(Id, LOCALE_SSHORTDATE, "dd/MM/yyyy"))
            {
                MessageBox.Show("Faild To Change Date Format");
            }
        }

        #region "define all need to devicecon"

        /// <summary>
        /// SetLastError = true lets callers read the failure code with Marshal.GetLastWin32Error.
        /// The returned SafeFileHandle is the handle type that DeviceIoControl takes.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern SafeFileHandle CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr pSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern int CloseHandle(IntPtr hObject);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool DeviceIoControl(SafeFileHandle hDevice, uint dwIoControlCode, IntPtr lpInBuffer, int nInBufferSize, IntPtr lpOutBuffer, int nOutBufferSize, ref uint lpBytesReturned, IntPtr lpOverlapped);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int GetLastError();

        /// <summary>
        /// Returns whether a connection exists and fills the flags with InternetConnectionState_e
        /// values.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern bool InternetGetConnectedState(ref InternetConnectionState_e lpdwFlags, int dwReserved);

        [DllImport("Kernel32.dll")]
        public static extern bool SetVolumeMountPointA(string PathName, string Guid);

        [DllImport("Kernel32.dll")]
        public static extern bool GetVolumeNameForVolumeMountPoint(string PathName, StringBuilder Guid, int size);
        #endregion
    }
}
