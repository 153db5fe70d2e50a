/*
 * Gathers the shared helpers of a mouse utility: global state and status texts, a program picker,
 * HID feature-report input and output, raw input registration and decoding, a virtual-key lookup,
 * string trimming, progress polling for a native update routine, a registry-backed program
 * launcher and WPF background setters. The HID helpers call HIDFunction.GetDevice, use
 * HIDFunction.OpenHIDHandle for one request and close it again. HIDSetFeature chains
 * SetFeature-style writes with GetFeature reads until a status byte appears. Raw input is
 * registered for a window by RegRawInputMK, RegRawInputH or RegKeyboardRawInput. The window's
 * WM_INPUT lParam is decoded by GetRawData, whose keyboard fields suit ReturnKeyboardHScanCode.
 * Much of the state is static and unsynchronised, such as the shared string buffer and the result
 * flag, so concurrent callers would share it.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Microsoft.Win32.SafeHandles;
using Microsoft.Win32;
using System.Windows.Interop;
using TaskScheduler;

namespace MainPage
{
    /// <summary>
    /// Process-wide settings, device identifiers and user-facing status texts. Every member is a
    /// static field with an initial value, so a value set by one part of the program is seen by all
    /// others for the life of the process. The texts are fields rather than constants, so they can
    /// be replaced at run time.
    /// </summary>
    internal static class Define
    {
        internal static double Top = 0;
        internal static double Left = 0;
        internal static byte RepeatCount = 1;
        internal static string iDelay = "1";
        internal static string iKB = "";
        internal static Byte NowProfile = 0;
        internal static String MouseDevice = "";
        internal static string DeviceVersion = "";
        internal static string HIDDevice = "";

        internal static bool ButtonOKCancel = false;
        internal static string UIVersion = "";
        internal static string DeviceVID = "";
        internal static string DevicePID = "";
        internal static string MReportLength = "";
        internal static string KReportLength = "";
        internal static string RegString = "PELRAVEL Interceptor";
        internal static int Language = 0;
        internal static bool Lanchange = false;
        internal static byte LoadProcess = 0;
        static byte[] Pstr = new byte[127];
        internal static NativeMethods.HIDD_ATTRIBUTES CompareDevice = new NativeMethods.HIDD_ATTRIBUTES();

        internal static IntPtr GetDLLProHandle = (IntPtr)0;
        internal static IntPtr DLLHandle = (IntPtr)0;
        internal static int CommandDelay = 10;
        internal static bool PlugDevice = false;

        internal static string DeviceError = "DeviceError!!";
        internal static string NoDevice = "Device Can not Ready!!please wait!!";
        internal static string MultiDevice = "Muti Device!!Please remove other Device.";
        internal static string connect = "Device connect!!";
        internal static string Restoring = "Restoring。。。";
        internal static string RestoreSuccess = "Restore Success!!";
        internal static string BootLoader = "Device is into Boot Loader Mode!!";
        internal static string SelectMouse = "Selected the CM STORM SENTINEL ADVANCE II";
        internal static string SelectMouseII = "Selected the CM STORM SENTINEL ADVANCE";
        internal static string remove = "Device was removed!!";
        internal static string notsupport = "Device do not support!!";
        internal static string autoplug = "Device will auto plug,please wait!!";
        internal static string Replug = "Please plug and re updated mouse firmware!! ";
        internal static string needupdate = "Device need update firmware!!";
        internal static string notneedupdate = "Device not need update firmware!!";
        internal static string Updating = "Firmware updating,do not operate your computer!!";
        internal static string BasicMouse = "Mouse Bootloader";
        internal static string burning = "Restoring to default...";
        internal static string burnOK = "Restore sucesses!!";
        internal static string burnfail = "Restore fail,please reset to default!!";

        internal static string needreset = "Device need set to default!!";


        internal static string updatefail = "Firmware update fail,please plug and re updated mouse firmware!!";
        internal static string updatesuccess = "Firmware update success!!,please plug mouse!!";
    }

    #region WinForm Controls
    /// <summary>
    /// Wraps a single Windows Forms open-file dialog. Because the dialog object is static, its
    /// settings and last selection carry over from one call to the next.
    /// </summary>
    class WinFormControls
    {
        static System.Windows.Forms.OpenFileDialog OpenFile = new System.Windows.Forms.OpenFileDialog();

        /// <summary>
        /// Open File name
        /// </summary>
        /// <param name="DereferenceLinks">true to resolve the link target</param>
        /// <returns></returns>
        internal static string[] SelectLinkFile(bool DereferenceLinks)
        {
            // Returns three strings: the chosen full path, its file name without extension, and a
            // process name D. Cancelling, an OK with an empty file name, or any SystemException
            // all give three empty strings, so callers can test element 0 for an empty string.
            try
            {
                // With DereferenceLinks true, choosing a shortcut returns the shortcut's target
                // rather than the shortcut file itself, and only in that mode is D filled in.
                OpenFile.DereferenceLinks = DereferenceLinks;
                // Only .exe and .com files are offered; the first filter entry is the one shown by
                // default.
                OpenFile.Filter = "EXE File (*.exe)|*.exe|COM File (*.com)|*.com";
                OpenFile.ValidateNames = true;
                if (OpenFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // D stays empty when DereferenceLinks is false, or when an installer file
                    // below has no entry in the table.
                    string D = "";
                    if (OpenFile.FileName != "")
                    {

                        if (DereferenceLinks)
                        {
                            // A target whose folder path contains both "Windows" and "Installer"
                            // (Contains is case-sensitive) does not use its own name. Its base
                            // name is looked up in the fixed table below to pick a process name,
                            // and any name not in the table leaves D empty.
                            if (Path.GetDirectoryName(OpenFile.FileName).Contains("Windows") && Path.GetDirectoryName(OpenFile.FileName).Contains("Installer"))
                            {
                                if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "_E0F0F46487D781D752E746")
                                {
                                    D = "bushound";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "accicons")
                                {
                                    D = "MSACCESS";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "xlicons")
                                {
                                    D = "EXCEL";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "inficon")
                                {
                                    D = "INFOPATH";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "joticon")
                                {
                                    D = "ONENOTE";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "outicon")
                                {
                                    D = "OUTLOOK";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "pptico")
                                {
                                    D = "POWERPNT";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "pubs")
                                {
                                    D = "MSPUB";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "grvicons")
                                {
                                    D = "GROOVE";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "wordicon")
                                {
                                    D = "WINWORD";
                                }
                            }
                            else
                            {
                                // For any other target the process name is simply the base name,
                                // e.g. C:\Tools\app.exe gives "app".
                                D = Path.GetFileNameWithoutExtension(OpenFile.FileName);
                            }
                        }
                    }
                    else
                    {
                        // An OK result with no file name is treated like a cancel.
                        return new string[] { "", "", "" };
                    }
                    // Element 1 is the chosen file's own base name even when D came from the
                    // table, so the two can differ.
                    return new string[] { OpenFile.FileName, Path.GetFileNameWithoutExtension(OpenFile.FileName), D };
                }
                else
                {
                    return new string[] { "", "", "" };
                }

            }
            catch (System.SystemException error)
            {
                // The exception text is built and then dropped, so a failure shows up only as the
                // empty result.
                error.ToString();
                return new string[] { "", "", "" };
            }
        }
    }
    #endregion

    #region Mouse Function
    /// <summary>
    /// Static device and input helpers. The buffer Pstr, the text ShowPStr, the flag result and
    /// ProgressValue are class-level and shared by every call.
    /// </summary>
    internal class Functions
    {

        /// <summary>
        /// Sets enabled state and visibility together; a grid that is disabled but visible is shown
        /// but does not respond to input.
        /// </summary>
        internal static void SetGridENVi(Grid CTL, bool T, Visibility V)
        {
            CTL.IsEnabled = T;
            CTL.Visibility = V;
        }
        /// <summary>
        /// Shared 127-byte buffer for HID string queries. length is computed once from it, so
        /// giving Pstr an array of another size would leave length stale.
        /// </summary>
        static byte[] Pstr = new byte[127];
        static uint length = (uint)Pstr.Length;
        static string ShowPStr = "";
        internal static string GetMName()
        {
            // A fresh zeroed array of the same size is used on each call, so bytes from an
            // earlier, longer string cannot leak into this one.
            Pstr = new byte[Pstr.Length];
            // The return value is not checked; if nothing is written the buffer stays zero and the
            // method falls back to Define.BasicMouse. The call fills a wide-character string, so
            // ASCII text arrives as each character byte followed by a zero byte.
            NativeMethods.HidD_GetManufacturerString(HIDFunction.OpenHIDHandle, Pstr, length);
            ShowPStr = string.Empty;
            // Decodes every nonzero byte on its own with BIG5 and drops the zero bytes, stopping
            // one byte short of the end. Example: bytes 4D 00 31 00 00 … give "M1".
            for (int i = 0; i < Pstr.Length - 1; i++)
            {
                if (Pstr[i] != 0)
                {
                    ShowPStr += Encoding.GetEncoding("BIG5").GetString(Pstr, i, 1);
                }
            }
            if (ShowPStr.Length > 0)
            {
                // One specific two-character value is treated like an empty name and also yields
                // Define.BasicMouse.
                if (ShowPStr.CompareTo("\t\u0004") != 0)
                {
                    return ShowPStr;
                }
                return Define.BasicMouse;
            }
            return Define.BasicMouse;
        }
        /// <summary>
        /// Same steps as GetMName, but queries the product string instead of the manufacturer
        /// string.
        /// </summary>
        internal static string GetPName()
        {
            Pstr = new byte[Pstr.Length];
            NativeMethods.HidD_GetProductString(HIDFunction.OpenHIDHandle, Pstr, length);
            ShowPStr = string.Empty;
            for (int i = 0; i < Pstr.Length - 1; i++)
            {
                if (Pstr[i] != 0)
                {
                    ShowPStr += Encoding.GetEncoding("BIG5").GetString(Pstr, i, 1);
                }
            }
            if (ShowPStr.Length > 0)
            {
                if (ShowPStr.CompareTo("\t\u0004") != 0)
                {
                    return ShowPStr;
                }
                return Define.BasicMouse;
            }
            return Define.BasicMouse;
        }

        /// <summary>
        /// Delay Time
        /// </summary>
        /// <param name="Delay"></param>
        static internal void DelayTime(Int64 Delay)
        {
            // Busy-waits for Delay milliseconds, measured by a Stopwatch. The calling thread stays
            // occupied the whole time, so on the UI thread the window does not repaint meanwhile.
            // A Delay of zero or less returns after a single check.
            Int64 A = 0;         //time definitions
            Stopwatch timer = new Stopwatch();   //.net 計時工具用stopwatch
            timer.Stop();
            timer.Start();
            // The target is the current reading plus Delay, e.g. a reading of 0 with Delay 15
            // gives 15, and the loop spins until ElapsedMilliseconds reaches it.
            A = timer.ElapsedMilliseconds;
            A = A + Delay;
            do
            {

            } while (A > timer.ElapsedMilliseconds);

        }
        /// <summary>
        /// Shared by SetFeature and HIDSetFeature, so it holds the outcome of the latest
        /// HidD_SetFeature call made by either method.
        /// </summary>
        static bool result;
        /// <summary>
        /// HID SET FEATURE
        /// </summary>
        /// <param name="SFBuffer">send data</param>
        /// <param name="DevicePath">DevicePath</param>
        /// <param name="Length">Buffer length</param>
        /// <returns></returns>
        static internal bool SetFeature(byte[] SFBuffer, object DevicePath, UInt32 Length)
        {

            // Makes up to five attempts. Each attempt calls GetDevice, sends the report, waits 15
            // ms and closes the handle, and the loop stops at the first success. The worst case is
            // five sends and about 75 ms of waiting. Following the HID API, byte 0 of SFBuffer is
            // the report ID and Length is the byte count sent. An empty DevicePath string returns
            // false without touching the device, and a null DevicePath throws on ToString.
            int I = 0;
            if (DevicePath.ToString().Length > 0)
            {
                do
                {
                    HIDFunction.GetDevice(DevicePath, -1);
                    result = NativeMethods.HidD_SetFeature(HIDFunction.OpenHIDHandle, SFBuffer, Length);
                    DelayTime(15);
                    CloseHandle(HIDFunction.OpenHIDHandle);
                    I++;
                }
                while (I != 5 && result == false);
                return result;
            }
            else
            {
                return false;
            }
        }
        static internal byte[] HIDSetFeature(byte[] SFBuffer, object DevicePath, object HIDDevicePath, int ReturnLength, byte ReturnID, int Checkbyte, UInt32 Length)
        {

            // Writes SFBuffer to DevicePath, then reads report ReturnID back from HIDDevicePath.
            // It repeats until byte Checkbyte of the reply equals 0xB0 or ten rounds have run. The
            // last reply is returned either way, so callers must check that byte themselves.
            // Whether the write succeeded does not end the loop. Each round waits 200 ms, plus 15
            // ms inside GetFeature, so ten rounds take about 2.15 s.
            int I = 0;
            // This buffer is returned unchanged, all zeros and Length bytes long, only when
            // DevicePath is empty. Otherwise it is replaced by GetFeature's reply, which is
            // ReturnLength bytes long, or a single byte when GetFeature returns early.
            byte[] GetBuffer = new byte[Length];
            if (DevicePath.ToString().Length > 0)
            {
                do
                {
                    I++;
                    HIDFunction.GetDevice(DevicePath, -1);
                    result = NativeMethods.HidD_SetFeature(HIDFunction.OpenHIDHandle, SFBuffer, Length);
                    CloseHandle(HIDFunction.OpenHIDHandle);
                    // The 200 ms pause separates the write from the status read. The write handle
                    // is already closed, so GetFeature opens its own.
                    DelayTime(200);
                    GetBuffer = GetFeature(ReturnID, HIDDevicePath, ReturnLength);
                }
                while (I != 10 && GetBuffer[Checkbyte] != 0xB0);
                return GetBuffer;
            }
            else
            {
                return GetBuffer;
            }
        }
        /// <summary>
        /// HID Get Feature
        /// </summary>
        /// <param name="ID">Get Feature ID</param>
        /// <param name="DevicePath">Device Path</param>
        /// <param name="ByteLength">Get Buffer byte length</param>
        /// <returns>retuen data</returns>
        static internal byte[] GetFeature(byte ID, object DevicePath, int ByteLength)
        {
            // Reads feature report ID into a new buffer of ByteLength bytes. Failure is marked in
            // byte 0: a failed read sets it to 255. An empty DevicePath or a ByteLength of 0
            // returns the one-byte array {255}. Callers therefore test byte 0 for 255 before using
            // the data.
            if (DevicePath.ToString().Length > 0)
            {
                HIDFunction.GetDevice(DevicePath, -1);
                byte[] GFBuffer = new byte[ByteLength];
                if (GFBuffer.Length != 0)
                {
                    // The HID API expects the report ID in byte 0 before the read; the device's
                    // data follows it.
                    GFBuffer[0] = ID;
                    bool result = NativeMethods.HidD_GetFeature(HIDFunction.OpenHIDHandle, GFBuffer, (UInt32)ByteLength);
                    DelayTime(15);
                    CloseHandle(HIDFunction.OpenHIDHandle);
                    if (result == true)
                    {
                        return GFBuffer;
                    }
                    else
                    {
                        // Only byte 0 is overwritten as the failure marker; the other bytes are
                        // returned as they are.
                        GFBuffer[0] = 255;
                        return GFBuffer;
                    }
                }
            }
            return new byte[] { 255 };

        }

        /// <summary>
        /// Close device handle.
        /// </summary>
        /// <param name="Handle">device handle.</param>
        static internal void CloseHandle(IntPtr Handle)
        {
            // Thin wrapper over the native CloseHandle; its result is not checked.
            NativeMethods.CloseHandle(Handle);
        }

        /// <summary>
        /// Reads a WM_INPUT message. [0] header: size, type (0 mouse, 1 keyboard, 2 HID), hDevice,
        /// wParam. [1] mouse: ButtonData, ButtonFlags, ExtraInformation, Flags, LastX, LastY,
        /// RawButtons. [2] keyboard: ExtraInformation, Flags, MakeCode, Message, Reserved, VKey.
        /// [3] HID: the first report bytes (up to 8) as one little-endian number.
        /// </summary>
        /// <param name="lParam">the message's lParam</param>
        internal static System.Collections.ArrayList[] GetRawData(IntPtr lParam)
        {
            // One list per section: header, mouse, keyboard and HID. Only the header list and the
            // list for the actual input type are filled; the others stay empty, so callers can
            // test Count.
            System.Collections.ArrayList[] Data = { new(), new(), new(), new() };
            // RAWINPUTHEADER holds two 32-bit fields and two pointer-sized fields. It is therefore
            // 16 bytes in a 32-bit process and 24 in a 64-bit one, and the device data starts
            // right after it.
            int Header = 8 + 2 * IntPtr.Size;
            uint Size = 0;
            // 0x10000003 is RID_INPUT. The first call passes no buffer and only stores the needed
            // size in Size. The second copies the whole RAWINPUT into the block allocated for it.
            // Neither return value is checked.
            NativeMethods.GetRawInputData(lParam, 0x10000003, IntPtr.Zero, ref Size, (uint)Header);
            IntPtr P = Marshal.AllocHGlobal((int)Size);
            NativeMethods.GetRawInputData(lParam, 0x10000003, P, ref Size, (uint)Header);
            // dwType is at offset 0 and dwSize at offset 4, so the header list gets size before
            // type.
            int Type = Marshal.ReadInt32(P);
            Data[0].AddRange(new object[] { Marshal.ReadInt32(P, 4), Type, Marshal.ReadIntPtr(P, 8), Marshal.ReadIntPtr(P, 8 + IntPtr.Size) });
            // D points past the header, at the RAWMOUSE, RAWKEYBOARD or RAWHID data. RAWKEYBOARD
            // layout: MakeCode at 0, Flags at 2, Reserved at 4, VKey at 6, Message at 8,
            // ExtraInformation at 12.
            IntPtr D = P + Header;
            // RAWMOUSE layout: usFlags at 0, button flags at 4, button data at 6, raw buttons at
            // 8, LastX at 12, LastY at 16, extra information at 20. The ushort cast makes a signed
            // wheel delta in button data read as unsigned, e.g. -120 arrives as 65416.
            if (Type == 0)
                Data[1].AddRange(new object[] { (ushort)Marshal.ReadInt16(D, 6), (ushort)Marshal.ReadInt16(D, 4), Marshal.ReadInt32(D, 20), (ushort)Marshal.ReadInt16(D), Marshal.ReadInt32(D, 12), Marshal.ReadInt32(D, 16), Marshal.ReadInt32(D, 8) });
            else if (Type == 1)
                Data[2].AddRange(new object[] { Marshal.ReadInt32(D, 12), (ushort)Marshal.ReadInt16(D, 2), (ushort)Marshal.ReadInt16(D), Marshal.ReadInt32(D, 8), (ushort)Marshal.ReadInt16(D, 4), (ushort)Marshal.ReadInt16(D, 6) });
            else if (Type == 2)
            {
                // RAWHID: dwSizeHid, dwCount, then the report bytes.
                ulong Report = 0;
                // Reads at most 8 bytes of the first report, walking from the last byte back to
                // byte 0 so that byte 0 ends up in the lowest bits. Example: report bytes 01 02 03
                // give 0x030201. Bytes past the eighth, and any further reports counted by
                // dwCount, are ignored.
                for (int i = Math.Min(Marshal.ReadInt32(D), 8) - 1; i >= 0; i--)
                    Report = (Report << 8) | Marshal.ReadByte(D, 8 + i);
                Data[3].Add(Report);
            }
            // Freed before returning. The lists hold only copied values and handle values, so
            // nothing refers to the block afterwards.
            Marshal.FreeHGlobal(P);
            return Data;
        }

        /// <summary>
        /// Unregister, 反登錄該window.(for keyboard,mouse and HID)
        /// </summary>
        /// <param name="Handle">window's handle</param>
        internal static unsafe void unRegRawInput2(IntPtr Handle)
        {
            // Removes the process's registrations for all three usages in one call. The catch only
            // rethrows, so a failure reaches the caller as a Win32Exception carrying the last
            // Windows error.
            try
            {
                // All three entries, page 1 usage 2, page 1 usage 6 and page 0x08 usage 0x4B,
                // carry flag 1, RIDEV_REMOVE, which Windows accepts only with a null target.
                RawHIDInput.RAWINPUTDEVICE[] rid = new RawHIDInput.RAWINPUTDEVICE[3];        // One for mouse, one for keyboard, one for HID

                rid[0].usUsagePage = 0x01;
                rid[0].usUsage = 0x02;
                rid[0].dwFlags = 0x00000001;
                rid[0].hwndTarget = IntPtr.Zero;

                rid[1].usUsagePage = 1;
                rid[1].usUsage = 6;
                rid[1].dwFlags = 0x00000001;
                rid[1].hwndTarget = IntPtr.Zero;

                rid[2].usUsagePage = 0x0008;
                rid[2].usUsage = 0x004B;
                rid[2].dwFlags = 0x00000001;
                rid[2].hwndTarget = IntPtr.Zero;

                // The size of one entry tells Windows how to walk the array; the call returns
                // false on failure.
                if (NativeMethods.RegisterRawInputDevices(rid, (uint)rid.Length, (uint)Marshal.SizeOf(rid[0])) == false)
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error(), "ListeningWindow::RegisterRawInputDevices");
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Unregister, 反登錄該window.(for HID)
        /// </summary>
        /// <param name="Handle">window's handle</param>
        internal static unsafe void unRegRawInput(IntPtr Handle)
        {
            // Removes only the page 0x08 usage 0x4B registration and leaves mouse and keyboard
            // registrations in place. Failures propagate as in unRegRawInput2.
            try
            {
                RawHIDInput.RAWINPUTDEVICE[] rid = new RawHIDInput.RAWINPUTDEVICE[1];

                // Flag 1 is RIDEV_REMOVE, which Windows accepts only with a null target.
                rid[0].usUsagePage = 0x0008;
                rid[0].usUsage = 0x004B;
                rid[0].dwFlags = 0x00000001;
                rid[0].hwndTarget = IntPtr.Zero;

                if (NativeMethods.RegisterRawInputDevices(rid, (uint)rid.Length, (uint)Marshal.SizeOf(rid[0])) == false)
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error(), "ListeningWindow::RegisterRawInputDevices");
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// register only keyboard
        /// </summary>
        /// <param name="Handle"></param>
        internal static unsafe void RegKeyboardRawInput(IntPtr Handle)
        {
            // Registers the keyboard usage (page 1, usage 6) so that WM_INPUT goes to Handle. Flag
            // 0x100 is RIDEV_INPUTSINK, which needs a non-null target and keeps input arriving
            // when the window is not in the foreground. A later registration of the same page and
            // usage in this process replaces this one.
            try
            {
                RawHIDInput.RAWINPUTDEVICE[] rid = new RawHIDInput.RAWINPUTDEVICE[1];
                rid[0].usUsagePage = 0x01;
                rid[0].usUsage = 0x06;
                rid[0].dwFlags = 0x00000100;
                rid[0].hwndTarget = Handle;

                if (NativeMethods.RegisterRawInputDevices(rid, (uint)rid.Length, (uint)Marshal.SizeOf(rid[0])) == false)
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error(), "ListeningWindow::RegisterRawInputDevices");
                }
            }
            catch (System.SystemException ex)
            {
                // Win32Exception derives from SystemException, so the exception thrown above is
                // caught here and discarded. A failed registration gives the caller no sign.
                ex.ToString();
            }
        }
        /// <summary>
        /// register only HID
        /// </summary>
        /// <param name="Handle"></param>
        internal static unsafe void RegRawInputH(IntPtr Handle)
        {
            // Registers page 0x08 usage 0x4B with input sink to Handle. The empty catch drops
            // every exception, including the Win32Exception thrown on failure, so callers cannot
            // tell whether registration worked.
            try
            {
                RawHIDInput.RAWINPUTDEVICE[] rid = new RawHIDInput.RAWINPUTDEVICE[1];
                rid[0].usUsagePage = 0x0008;
                rid[0].usUsage = 0x004B;
                rid[0].dwFlags = 0x00000100;
                rid[0].hwndTarget = Handle;

                if (NativeMethods.RegisterRawInputDevices(rid, (uint)rid.Length, (uint)Marshal.SizeOf(rid[0])) == false)
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error(), "ListeningWindow::RegisterRawInputDevices");
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// register Keyboard Mouse
        /// </summary>
        /// <param name="Handle"></param>
        internal static unsafe void RegRawInputMK(IntPtr Handle)
        {
            // Registers mouse (page 1, usage 2) and keyboard (page 1, usage 6) in one call, both
            // targeted at Handle. A failure is swallowed, as in RegRawInputH.
            try
            {
                RawHIDInput.RAWINPUTDEVICE[] rid = new RawHIDInput.RAWINPUTDEVICE[2];        // One for mouse and one for keyboard
                rid[0].usUsagePage = 0x01;
                rid[0].usUsage = 0x02;
                rid[0].dwFlags = 0x00000100;
                // For receiving messages when not in focus
                rid[0].hwndTarget = Handle;

                rid[1].usUsagePage = 1;
                rid[1].usUsage = 6;
                rid[1].dwFlags = 0x00000100;
                rid[1].hwndTarget = Handle;

                if (NativeMethods.RegisterRawInputDevices(rid, (uint)rid.Length, (uint)Marshal.SizeOf(rid[0])) == false)
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error(), "ListeningWindow::RegisterRawInputDevices");
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Return KeyBoard SacnCode string(SF  scanode1+Scz2)
        /// </summary>
        /// <param name="VirtualKeyCode"></param>
        /// <param name="MakeCode"></param>
        /// <param name="Flags"></param>
        /// <param name="Message"></param>
        /// <returns></returns>
        internal static string[] ReturnKeyboardHScanCode(int VirtualKeyCode, int MakeCode, int Flags, int Message)
        {
            // Maps a Windows virtual-key code from a raw keyboard event to a two-string entry from
            // the Language tables. Flags is the raw keyboard flag word: bit 0 marks a key release
            // and bit 1 an E0-prefixed key, so 0 is press, 1 release, 2 E0 press and 3 E0 release.
            // For Shift, Ctrl, Alt and PrtSc, the entries whose names end in an extra 1 are
            // returned for the release values. Any unlisted code gives a new two-element array of
            // nulls.
            switch (VirtualKeyCode)
            {
                case 8: return Language.B2A;//backspace
                case 9: return Language.B2B;//tab
                case 12: return Language.B67;//legacy
                case 13: return Language.B28;//enter
                case 16://shift NEW!
                    // MakeCode selects between two Shift entries and Flags selects the variant. Any
                    // other MakeCode, or a Flags other than 0 or 1, falls through to the empty pair.
                    if (MakeCode == 42)
                    {
                        // Make code 42 is the left Shift scan code; Flags 0 is its press and 1 its
                        // release.
                        switch (Flags)
                        {
                            case 0:
                                return Language.BE1;
                            case 1:
                                return Language.BE11;
                        }
                    }
                    else if (MakeCode == 54)
                    {

                        // Make code 54 is the right Shift scan code, handled the same way.
                        switch (Flags)
                        {
                            case 0:
                                return Language.BE5;
                            case 1:
                                return Language.BE51;
                        }
                    }
                    break;
                case 17://Ctrl
                    // Ctrl, Alt and the Windows key accept Flags values 0 to 3 only.
                    switch (Flags)
                    {
                        // Flags 0 and 1 are the plain Ctrl press and release; 2 and 3 carry the E0
                        // prefix that marks right Ctrl.
                        case 0:
                            return Language.BE0;
                        case 1:
                            return Language.BE01;
                        case 2:
                            return Language.BE4;
                        case 3:
                            return Language.BE41;
                    }

                    break;
                case 18://alt
                    switch (Flags)
                    {
                        // Alt uses the same scheme: 0 and 1 for the plain key, 2 and 3 for the
                        // E0-prefixed right Alt.
                        case 0:
                            return Language.BE2;
                        case 1:
                            return Language.BE21;
                        case 2:
                            return Language.BE6;
                        case 3:
                            return Language.BE61;
                    }

                    break;
                case 20: return Language.B39;//capslock
                case 27: return Language.B29;//esc   new
                case 32: return Language.B2C;//space new
                case 33: return Language.B4B;//PageUp
                case 34: return Language.B4E;//PageDown
                case 35: return Language.B4D;//END
                case 36: return Language.B4A;//HOME
                case 37: return Language.B50;//left
                case 38: return Language.B52;//up
                case 39: return Language.B4F;//right
                case 40: return Language.B51;//Down
                case 44:
                    // PrtSc maps only when Flags is 2 or 3.
                    if (Flags == 2)
                    {
                        // PrtSc arrives with the E0 prefix, so 2 is its press and 3 its release.
                        return Language.B46;
                    }
                    else if (Flags == 3)
                    {
                        return Language.B461;
                    }
                    break;//prt sc
                case 45: return Language.B49;//INS
                case 46: return Language.B4C;//DEL
                case 48: return Language.B27;//0
                case 49: return Language.B1E;//1
                case 50: return Language.B1F;//2
                case 51: return Language.B20;//3
                case 52: return Language.B21;//4
                case 53: return Language.B22;//5
                case 54: return Language.B23;//6
                case 55: return Language.B24;//7
                case 56: return Language.B25;//8
                case 57: return Language.B26;//9
                case 65: return Language.B04;//A
                case 66: return Language.B05;//B
                case 67: return Language.B06;//C
                case 68: return Language.B07;//D
                case 69: return Language.B08;//E
                case 70: return Language.B09;//F
                case 71: return Language.B0A;//G
                case 72: return Language.B0B;//H
                case 73: return Language.B0C;//I
                case 74: return Language.B0D;//J
                case 75: return Language.B0E;//K
                case 76: return Language.B0F;//L
                case 77: return Language.B10;//M
                case 78: return Language.B11;//N
                case 79: return Language.B12;//O
                case 80: return Language.B13;//P
                case 81: return Language.B14;//Q
                case 82: return Language.B15;//R
                case 83: return Language.B16;//S
                case 84: return Language.B17;//T
                case 85: return Language.B18;//U
                case 86: return Language.B19;//V
                case 87: return Language.B1A;//W
                case 88: return Language.B1B;//X
                case 89://Y
                    // Under the five Lan values listed, the Y and Z entries swap: VK 89 returns
                    // B1D and VK 90 returns B1C.
                    switch (Language.Lan)
                    {
                        case 1031://德文
                        case 2055://德文
                        case 3079://德文
                        case 4103://德文
                        case 5127://德文
                            return Language.B1D;
                        default: return Language.B1C;
                    }
                case 90://Z
                    switch (Language.Lan)
                    {
                        case 1031://德文
                        case 2055://德文
                        case 3079://德文
                        case 4103://德文
                        case 5127://德文
                            return Language.B1C;
                        default: return Language.B1D;
                    }
                case 91://左視窗鍵
                    // Flags values 0 and 1 both return BE71.
                    switch (Flags)
                    {
                        // For this key, Flags 2 and 3 are the E0-prefixed press and release and
                        // return BE3 and BE31.
                        case 0:
                            return Language.BE71;
                        case 2://Pro/Pro+

                            return Language.BE3;
                        case 3://Pro/Pro+
                            return Language.BE31;
                        case 1://m530/m501/m550
                            return Language.BE71;

                    }
                    break;

                case 93: return Language.B65;//functoon
                case 96: return Language.B62;//Num 0
                case 97: return Language.B59;//Num 1
                case 98: return Language.B5A;//Num 2
                case 99: return Language.B5B;//Num 3
                case 100: return Language.B5C;//Num 4
                case 101: return Language.B5D;//Num 5
                case 102: return Language.B5E;//Num 6
                case 103: return Language.B5F;//Num 7
                case 104: return Language.B60;//Num 8
                case 105: return Language.B61;//Num 9
                case 106: return Language.B55;//Num *
                case 107: return Language.B57;//Num +
                case 109: return Language.B56;//Num -
                case 110: return Language.B63;//Num .
                case 111: return Language.B54;//Num / Num By
                case 112: return Language.B3A;//F1
                case 113: return Language.B3B;//F2
                case 114: return Language.B3C;//F3
                case 115: return Language.B3D;//F4
                case 116: return Language.B3E;//F5
                case 117: return Language.B3F;//F6
                case 118: return Language.B40;//F7
                case 119: return Language.B41;//F8
                case 120: return Language.B42;//F9
                case 121: return Language.B43;//F10
                case 122: return Language.B44;//F11
                case 123: return Language.B45;//F12
                case 124: return Language.B68;//F13 NEW!
                case 125: return Language.B69;//F14
                case 126: return Language.B6A;//F15
                case 127: return Language.B6B;//F16
                case 128: return Language.B6C;//F17
                case 129: return Language.B6D;//F18
                case 130: return Language.B6E;//F19
                case 131: return Language.B6F;//F20
                case 132: return Language.B70;//F21
                case 133: return Language.B71;//F22
                case 134: return Language.B72;//F23
                case 135: return Language.B73;//F24
                case 144: return Language.B53;//NumLock NEW!
                case 145: return Language.B47;//Scroll lock
                case 186://angle
                    // Under Lan 1041, the OEM punctuation codes from 186 to 226 map to different
                    // entries than the default, and codes 220 and 226 map to the empty pair.
                    switch (Language.Lan)
                    {
                        case 1041:

                            return Language.B34;
                        default:
                            return Language.B33;
                    }
                case 187:
                    switch (Language.Lan)
                    {
                        case 1041:

                            return Language.B33;
                        default:
                            return Language.B2E;
                    }
                case 188: return Language.B36;//angle1
                case 189: return Language.B2D;//angle2
                case 190: return Language.B37;//angle3
                case 191: return Language.B38;//angle4
                case 192:
                    switch (Language.Lan)
                    {
                        case 1041:

                            return Language.B2F;
                        default:
                            return Language.B35;
                    }
                case 219:

                    switch (Language.Lan)
                    {
                        case 1041:

                            return Language.B30;
                        default:
                            return Language.B2F;
                    }
                case 220:
                    switch (Language.Lan)
                    {
                        case 1041:

                            return new string[2];//none
                        default:
                            return Language.B31;
                    }
                case 221:
                    switch (Language.Lan)
                    {
                        case 1041:

                            return Language.B31;
                        default:
                            return Language.B30;
                    }
                case 222:
                    switch (Language.Lan)
                    {
                        case 1041:

                            return Language.B2E;
                        default:
                            return Language.B34;
                    }
                case 226:
                    switch (Language.Lan)
                    {
                        case 1041:

                            return new string[2];//none
                        default:
                            return Language.B64;
                    }
                case 243://2版才出現這可鍵
                    switch (Language.Lan)
                    {
                        case 1041:
                            // Only a Message of 257 returns the plain entry. Any other value returns
                            // the entry with its second element raised by 0x80.
                            if (Message == 257)//短按
                            {
                                return Language.B35;
                            }
                            else//長按
                            {
                                // Message 257 is WM_KEYUP. In the other case, element 1 is parsed
                                // as hex, raised by 0x80 and formatted with at least two digits,
                                // e.g. "2A" becomes "AA". A value of 0x80 or more gives three
                                // digits, e.g. "90" becomes "110".
                                return new string[] { Language.B35[0], string.Format("{0:X2}", Convert.ToInt16(Language.B35[1], 16) + 128) };
                            }
                        default:
                            return new string[2];//None
                    }
                case 244://2版才出現這可鍵
                    switch (Language.Lan)
                    {
                        case 1041:
                            // Same handling as VK 243.
                            if (Message == 257)//短按
                            {
                                return Language.B35;
                            }
                            else//長按
                            {
                                return new string[] { Language.B35[0], string.Format("{0:X2}", Convert.ToInt16(Language.B35[1], 16) + 128) };
                            }
                        default:
                            return new string[2];//None
                    }
                case 255:
                    // For VK 255, the choice depends on MakeCode rather than on Flags.
                    switch (MakeCode)
                    {
                        // Make code 0x45 returns B48 and 0x5E returns B66; any other make code
                        // breaks out to the empty pair below.
                        case 0x45: return Language.B48;//pause
                        case 0x5e: return Language.B66;//menu
                    }
                    break;
                default: return new string[2];//None
            }
            // Reached only through a break, when a listed key had no matching Flags or MakeCode.
            return new string[2];//NONE
        }
        /// <summary>
        /// 回傳短一點的字串
        /// </summary>
        /// <param name="Data">輸入的字串</param>
        /// <param name="SmallerLength">期望要比較短的Byte數</param>
        /// <returns>傳回小於某長度的字串</returns>
        internal static string SmallerString(string Data, int SmallerLength)
        {

            // Trims Data one character at a time until its UTF-16 size is at most SmallerLength
            // bytes, then appends "...". Ordinary characters take two bytes each, so "ABCDEF" (12
            // bytes) with SmallerLength 8 becomes "ABCD...". The ellipsis is added after the
            // check, so the result can be six bytes longer than SmallerLength. Text already short
            // enough comes back unchanged, with no ellipsis. A negative SmallerLength empties the
            // string and then throws when Remove is given -1.
            byte[] X = System.Text.Encoding.Unicode.GetBytes(Data);
            if (X.Length > SmallerLength)
            {
                do
                {
                    Data = Data.Remove(Data.Length - 1);
                    X = System.Text.Encoding.Unicode.GetBytes(Data);
                }
                while (X.Length > SmallerLength);
                return Data + "...";
            }
            else
            {
                return Data;
            }
        }
        /// <summary>
        /// Holds the progress value from the latest SONIXISP call.
        /// </summary>
        internal static int ProgressValue = 0;
        internal static int[] SONIXISP()
        {
            // Polls the native update routine for its progress position and last error code, and
            // returns them as {error code, progress}. Every branch returns the pair in that order.
            // Callers therefore apply their own tests, such as an error code from 1 to 26 other
            // than 14 and 24, or progress of 100 or more.
            ProgressValue = NativeMethods.SnxISP_GetISPProcessPos();
            int ErrorCode = NativeMethods.SnxISP_GetLastErrorCode();
            if (ErrorCode > 0 && ErrorCode != 14 && ErrorCode != 24 && ErrorCode < 27)
            {
                return new int[] { ErrorCode, ProgressValue };
            }
            if (ProgressValue >= 100)
            {
                return new int[] { ErrorCode, ProgressValue };

            }
            return new int[] { ErrorCode, ProgressValue };
        }

        /// <summary>
        /// To Return Profile DS300S App <br>[0]PATH <br>[1]AppNmae<br/></br></br>
        /// </summary>
        /// <param name="profile">Profile 1~3(0,1,2)| 3 Equal default</param>
        /// <param name="key">0~6 (B1~B7)</param>
        /// <param name="Run"></param>
        /// <returns></returns>
        internal static string[] DS300SRunApp(int profile, int key, bool Run)
        {
            // Creates HKCU\Software\PELRAVEL\GAMING MOUSE\DS300 if it is missing, reopening from
            // the root at each level. Value names are built as "Profile" + profile + "B" + (key +
            // 1) + "App" and "AppName", so profile 0 with key 2 reads Profile0B3App and
            // Profile0B3AppName.
            RegistryKey KR;
            KR = Microsoft.Win32.Registry.CurrentUser;

            // OpenSubKey with true requests write access, which the following CreateSubKey needs.
            // CreateSubKey opens the key when it already exists, so repeating these steps on later
            // calls leaves the tree as it is.
            KR = KR.OpenSubKey("Software", true);
            KR = KR.CreateSubKey("PELRAVEL");
            KR = Microsoft.Win32.Registry.CurrentUser;

            KR = KR.OpenSubKey("Software", true);
            KR = KR.OpenSubKey("PELRAVEL", true);
            KR = KR.CreateSubKey("GAMING MOUSE");
            KR = Microsoft.Win32.Registry.CurrentUser;

            KR = KR.OpenSubKey("Software", true);
            KR = KR.OpenSubKey("PELRAVEL", true);
            KR = KR.OpenSubKey("GAMING MOUSE", true);
            KR = KR.CreateSubKey("DS300");
            KR = Microsoft.Win32.Registry.CurrentUser;
            string[] S = new string[2] { "", "" };
            KR = KR.OpenSubKey("Software", true);
            KR = KR.OpenSubKey("PELRAVEL", true);
            KR = KR.OpenSubKey("GAMING MOUSE", true);
            // This last open has no write flag, so KR is read-only from here, and it is only read.
            KR = KR.OpenSubKey("DS300");

            // Each value is looked up on its own. A missing value leaves the matching element as
            // an empty string, so {"", ""} means nothing is stored for that profile and key.
            if (KR.GetValue("Profile" + profile + "B" + (key + 1) + "App") != null)
            {
                S[0] = (KR.GetValue("Profile" + profile + "B" + (key + 1) + "App").ToString());
                try
                {
                    // With Run true, the stored path is started with its own folder as the working
                    // directory. A start failure that is a SystemException, such as a missing
                    // file, is swallowed, and S[0] still holds the path.
                    if (Run) { 
                    System.Diagnostics.Process Pro = new System.Diagnostics.Process();

                    Pro.StartInfo.FileName = (KR.GetValue("Profile" + profile + "B" + (key + 1) + "App").ToString());/*exe file name which you want to execute*/
                    Pro.StartInfo.WorkingDirectory = Path.GetDirectoryName(KR.GetValue("Profile" + profile + "B" + (key + 1) + "App").ToString());
                    Pro.Start(); }
                }
                catch (System.SystemException ex)
                {
                    ex.ToString();
                }
            }
            if (KR.GetValue("Profile" + profile + "B" + (key + 1) + "AppName") != null)
            {
                S[1] = (KR.GetValue("Profile" + profile + "B" + (key + 1) + "AppName").ToString());
            }
            return S;



        }

    }

    #endregion

    /// <summary>
    /// Match Setting
    /// </summary>
    internal static class LabelSet
    {
        /// <summary>
        /// Page 1
        /// </summary>
        internal static bool Page1S = false;
        /// <summary>
        /// Page 2
        /// </summary>
        internal static bool Page2S = false;
        /// <summary>
        /// Page 3
        /// </summary>
        internal static bool Page3S = false;
        /// <summary>
        /// Page 4
        /// </summary>
        internal static bool Page4S = false;
        /// <summary>
        /// Page 5 
        /// </summary>
        internal static bool Page5S = false;
        /// <summary>
        /// Page 6
        /// </summary>
        internal static bool Page6S = false;
        /// <summary>
        /// Profile 1
        /// </summary>
        internal static bool B1C = false;
        /// <summary>
        /// Profile 2
        /// </summary>
        internal static bool B2C = false;
        /// <summary>
        /// Profile 3
        /// </summary>
        internal static bool B3C = false;
        /// <summary>
        /// G Botton 1
        /// </summary>
        internal static bool B4C = false;
        /// <summary>
        /// G Botton 2
        /// </summary>
        internal static bool B5C = false;
        /// <summary>
        /// G Botton 3
        /// </summary>
        internal static bool B6C = false;
        /// <summary>
        /// G Botton 4
        /// </summary>
        internal static bool B7C = false;
        /// <summary>
        /// G Botton 5
        /// </summary>
        internal static bool B8C = false;
        /// <summary>
        /// Background Change
        /// </summary>
        /// <param name="Control">Source</param>
        /// <param name="Source"></param>
        internal static void BackGround(Label Control, Uri Source, SolidColorBrush LC)
        {
            // Shows the image at Source as the label's background through a new ImageBrush, then
            // sets the text colour to LC. If loading throws, neither background nor foreground
            // changes. Only ArgumentNullException is caught, which BitmapImage throws for a null
            // Source; other errors, such as from a missing file, reach the caller. Nulling Brush
            // and Source clears only the locals, and the label keeps the brush.
            ImageBrush Brush = new ImageBrush();
            try
            {
                Brush.ImageSource = new BitmapImage(Source);
                Control.Background = Brush;
                Control.Foreground = LC;
                Brush = null; Source = null;
            }
            catch (ArgumentNullException e)
            {
                e.ToString();
            }

        }
        /// <summary>
        /// Background Change
        /// </summary>
        /// <param name="Control">source</param>
        /// <param name="Source">file path</param>
        internal static void BackGround(Window Control, Uri Source)
        {
            // Same brush steps for a Window, without a text colour.
            ImageBrush Brush = new ImageBrush();
            try
            {
                Brush.ImageSource = new BitmapImage(Source);
                Control.Background = Brush;
                Brush = null; Source = null;
            }
            catch (ArgumentNullException e)
            {
                e.ToString();
            }
        }
        /// <summary>
        /// Change Image
        /// </summary>
        /// <param name="Control">source</param>
        /// <param name="Source">file path</param>
        internal static void BackGround(Image Control, Uri Source)
        {
            // Assigns the image directly to Control.Source instead of wrapping it in a brush. A
            // null Source is caught and leaves the old image in place.
            try
            {
                Control.Source = new BitmapImage(Source);
                Source = null;

            }
            catch (ArgumentNullException e)
            {
                e.ToString();
            }
        }
        /// <summary>
        /// Background Change
        /// </summary>
        /// <param name="Control">Source</param>
        /// <param name="Source"></param>
        internal static void BackGround(Slider Control, Uri Source)
        {
            // Same brush steps for a Slider's background.
            ImageBrush Brush = new ImageBrush();
            try
            {
                Brush.ImageSource = new BitmapImage(Source);
                Control.Background = Brush;
                Brush = null; Source = null;
            }
            catch (ArgumentNullException e)
            {
                e.ToString();
            }
        }
        /// <summary>
        /// Background Change
        /// </summary>
        /// <param name="Control">Source</param>
        /// <param name="Source"></param>
        internal static void BackGround(ComboBox Control, Uri Source)
        {
            // Same brush steps for a ComboBox's background.
            ImageBrush Brush = new ImageBrush();
            try
            {
                Brush.ImageSource = new BitmapImage(Source);
                Control.Background = Brush;
                Brush = null; Source = null;
            }
            catch (ArgumentNullException e)
            {
                e.ToString();
            }
        }
        /// <summary>
        /// Background Change
        /// </summary>
        /// <param name="Control">Source</param>
        /// <param name="Source"></param>
        internal static void BackGround(MenuItem Control, Uri Source)
        {
            // Same brush steps for a MenuItem's background.
            ImageBrush Brush = new ImageBrush();
            try
            {
                Brush.ImageSource = new BitmapImage(Source);
                Control.Background = Brush;
                Brush = null; Source = null;
            }
            catch (ArgumentNullException e)
            {
                e.ToString();
            }
        }
        /// <summary>
        /// Background Change
        /// </summary>
        /// <param name="Control">Source</param>
        /// <param name="Source"></param> 
        internal static void BackGround(RadioButton Control, Uri Source)
        {
            // Same brush steps for a RadioButton's background.
            ImageBrush Brush = new ImageBrush();
            try
            {
                Brush.ImageSource = new BitmapImage(Source);
                Control.Background = Brush;
                Brush = null; Source = null;
            }
            catch (ArgumentNullException e)
            {
                e.ToString();
            }
        }

        /// <summary>
        /// Background Change
        /// </summary>
        /// <param name="Control">Source</param>
        /// <param name="Source">file path</param>
        internal static void BackGround(TextBox Control, Uri Source, SolidColorBrush LC)
        {
            // TextBox version that also sets the text colour to LC, and only after the image has
            // loaded.
            ImageBrush Brush = new ImageBrush();
            try
            {

                Brush.ImageSource = new BitmapImage(Source);
                Control.Background = Brush;
                Control.Foreground = LC;
                Brush = null; Source = null;
            }
            catch (ArgumentNullException e)
            {
                e.ToString();
            }
        }
        /// <summary>
        /// Background Change
        /// </summary>
        /// <param name="Control">Source</param>
        /// <param name="Source">file path</param>

        internal static void BackGround(TextBox Control, Uri Source)
        {
            // TextBox version that leaves the text colour as it is.
            ImageBrush Brush = new ImageBrush();
            try
            {

                Brush.ImageSource = new BitmapImage(Source);
                Control.Background = Brush;
                Brush = null; Source = null;
            }
            catch (ArgumentNullException e)
            {
                e.ToString();
            }
        }

        /// <summary>
        /// Background Change
        /// </summary>
        /// <param name="Control">Source</param>
        /// <param name="Source"></param> 
        internal static void BackGround(TextBlock Control, Uri Source)
        {
            // Same brush steps for a TextBlock's background.
            ImageBrush Brush = new ImageBrush();
            try
            {
                Brush.ImageSource = new BitmapImage(Source);
                Control.Background = Brush;
                Brush = null; Source = null;
            }
            catch (ArgumentNullException e)
            {
                e.ToString();
            }
        }

        /// <summary>
        /// Pages select
        /// </summary>
        /// <param name="P1">Page 1</param>
        /// <param name="P2">Page 2</param>
        /// <param name="P3">Page 3</param>
        /// <param name="P4">Page 4</param>
        /// <param name="P5">Page 5</param>
        /// <param name="P6">Page 6</param>
        internal static void Page_Select(bool P1, bool P2, bool P3, bool P4, bool P5, bool P6)
        {
            // Overwrites all six page flags at once, so passing true for one page and false for
            // the rest leaves exactly one page marked.
            Page1S = P1;
            Page2S = P2;
            Page3S = P3;
            Page4S = P4;
            Page5S = P5;
            Page6S = P6;
        }
        /// <summary>
        /// Buttons select
        /// </summary>
        /// <param name="P1">Profile 1</param>
        /// <param name="P2">Profile 2</param>
        /// <param name="P3">Profile 3</param>
        /// <param name="P4">G Button 1</param>
        /// <param name="P5">G Button 2</param>
        /// <param name="P6">G Button 3</param>
        /// <param name="P7">G Button 4</param>
        /// <param name="P8">G Button 5</param>
        internal static void Button_Select(bool P1, bool P2, bool P3, bool P4, bool P5, bool P6, bool P7, bool P8)
        {
            // Overwrites all eight flags at once: P1 to P3 go to the profile flags B1C to B3C, and
            // P4 to P8 go to the button flags B4C to B8C.
            B1C = P1;
            B2C = P2;
            B3C = P3;
            B4C = P4;
            B5C = P5;
            B6C = P6;
            B7C = P7;
            B8C = P8;
        }
    }
}
