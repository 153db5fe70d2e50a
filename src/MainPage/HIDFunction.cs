namespace MainPage
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Opens and lists the mouse's HID collections.
    /// </summary>
    internal static class HIDFunction
    {
        /// <summary>
        /// Handle of the collection last opened by GetDevice or ListForHidDevice.
        /// </summary>
        internal static IntPtr OpenHIDHandle = (IntPtr)(-1);

        /// <summary>
        /// Opens DevicePath into OpenHIDHandle. No read or write access is asked for: feature reports
        /// and strings need none, and Windows lets no program read a mouse collection itself.
        /// </summary>
        /// <param name="DevicePath">collection path</param>
        /// <param name="Index">callers pass -1: the path alone names the device</param>
        internal static void GetDevice(object DevicePath, int Index)
        {
            OpenHIDHandle = NativeMethods.CreateFile(DevicePath.ToString(), 0, NativeMethods.FILE_SHARE_READ | NativeMethods.FILE_SHARE_WRITE, IntPtr.Zero, NativeMethods.OPEN_EXISTING, 0, IntPtr.Zero);
        }

        /// <summary>
        /// Lists the VID 0D22 / PID D300 units as nine parallel lists: [0] mouse collection path,
        /// [1] vendor collection path, [2] and [3] their feature report lengths, [4] product name,
        /// [5] manufacturer name, [6] VID and [7] PID as hex, [8] the release number as its four
        /// digits (4000 bootloader, 4001 to 4099 mouse). The bootloader has no mouse collection, so
        /// its vendor collection stands in both [0] and [1].
        /// </summary>
        internal static ArrayList[] ListForHidDevice()
        {
            ArrayList[] Device = new ArrayList[9];
            for (int i = 0; i < Device.Length; i++) Device[i] = new ArrayList();
            NativeMethods.HidD_GetHidGuid(out Guid HidGuid);
            IntPtr Set = NativeMethods.SetupDiGetClassDevs(ref HidGuid, IntPtr.Zero, IntPtr.Zero, NativeMethods.DIGCF_PRESENT | NativeMethods.DIGCF_DEVICEINTERFACE);
            NativeMethods.SP_DEVICE_INTERFACE_DATA Data = new NativeMethods.SP_DEVICE_INTERFACE_DATA();
            Data.cbSize = Marshal.SizeOf(Data);
            for (int m = 0; NativeMethods.SetupDiEnumDeviceInterfaces(Set, IntPtr.Zero, ref HidGuid, m, ref Data); m++)
            {
                NativeMethods.SetupDiGetDeviceInterfaceDetail(Set, ref Data, IntPtr.Zero, 0, out int Size, IntPtr.Zero);
                IntPtr Detail = Marshal.AllocHGlobal(Size);
                // SP_DEVICE_INTERFACE_DETAIL_DATA: cbSize, then the path from offset 4.
                Marshal.WriteInt32(Detail, IntPtr.Size == 8 ? 8 : 6);
                string Path = NativeMethods.SetupDiGetDeviceInterfaceDetail(Set, ref Data, Detail, Size, out Size, IntPtr.Zero) ? Marshal.PtrToStringUni(Detail + 4) : "";
                Marshal.FreeHGlobal(Detail);
                GetDevice(Path, -1);
                NativeMethods.HIDD_ATTRIBUTES Attributes = new NativeMethods.HIDD_ATTRIBUTES();
                Attributes.Size = Marshal.SizeOf(Attributes);
                NativeMethods.HIDP_CAPS Caps = new NativeMethods.HIDP_CAPS();
                if (NativeMethods.HidD_GetAttributes(OpenHIDHandle, ref Attributes) && Attributes.VendorID == 0x0D22 && Attributes.ProductID == 0xD300
                    && NativeMethods.HidD_GetPreparsedData(OpenHIDHandle, out IntPtr Preparsed))
                {
                    NativeMethods.HidP_GetCaps(Preparsed, ref Caps);
                    NativeMethods.HidD_FreePreparsedData(Preparsed);
                    bool Boot = Attributes.VersionNumber == 0x4000;
                    if (Caps.UsagePage == 1 && Caps.Usage == 2)
                    {
                        Device[0].Add(Path);
                        Device[2].Add(Caps.FeatureReportByteLength);
                    }
                    else if (Caps.UsagePage >= 0xFF00 && Caps.FeatureReportByteLength > 0)
                    {
                        if (Boot)
                        {
                            Device[0].Add(Path);
                            Device[2].Add(Caps.FeatureReportByteLength);
                        }
                        Device[1].Add(Path);
                        Device[3].Add(Caps.FeatureReportByteLength);
                        Device[4].Add(Functions.GetPName());
                        Device[5].Add(Functions.GetMName());
                        Device[6].Add(Attributes.VendorID.ToString("X4"));
                        Device[7].Add(Attributes.ProductID.ToString("X4"));
                        Device[8].Add(Attributes.VersionNumber.ToString("X4"));
                    }
                }
                Functions.CloseHandle(OpenHIDHandle);
            }
            NativeMethods.SetupDiDestroyDeviceInfoList(Set);
            return Device;
        }
    }
}
