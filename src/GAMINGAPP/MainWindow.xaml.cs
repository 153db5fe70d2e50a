/*
 * Keeps a tray-resident controller for a HID mouse running. Scans started through StartListDevice
 * fill the static Device lists, rebuild the tray menu and copy the chosen device into Define, and
 * ShowWindow then picks a firmware update dialog, the settings window or a warning. WndProc,
 * hooked when the window loads, schedules rescans on device-change messages, turns raw reports
 * from the matching device into overlay text and forwards DPI and profile values to the settings
 * window. A one-second timer starts LinkFunction on a new thread; it matches the foreground
 * process against profile links stored in the current user's registry and sends the linked profile
 * number to each device with PID 0xD300. While App.Args[0] is "true", the first automatic scan and
 * window are held back until a tray click, a second instance or a scan clears the flag.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Threading;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Interop;
using Microsoft.Win32;
using System.Windows.Controls;
using MainPage;
using static MainPage.Language;
namespace GAMINGAPP
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Nine parallel lists from HIDFunction.ListForHidDevice; position a in every list
        /// describes the same device. As read here, list 0 feeds Define.MouseDevice, 1
        /// Define.HIDDevice, 2 and 3 the two report lengths, 4 the menu label, 6 and 7 the hex VID
        /// and PID, and 8 a number that sets the label and the update path. It is read on the UI
        /// thread and also from LinkFunction threads.
        /// </summary>
        internal static System.Collections.ArrayList[] Device;
        /// <summary>
        /// Device count from the last scan that changed it. The start value of 128, and the -1 set
        /// after an update, make the next empty scan differ so it takes the no-device branch; a
        /// repeated empty scan with the count already 0 changes nothing.
        /// </summary>
        private int beforeCount = 128;
        /// <summary>
        /// Threshold for byte 3 of a query reply whose first byte is 0xB0; a lower value lets
        /// ShowWindow offer the update dialog.
        /// </summary>
        private const byte DS300FW = 0x7;
        /// <summary>
        /// Path of the device whose drop-down entry the pointer last entered; Mouse_Leave sends its
        /// feature report to this path.
        /// </summary>
        private string FDevice;
        /// <summary>
        /// Foreground process name as of the last finished LinkFunction pass; comparing it with
        /// NowApp means a linked profile is sent once per change of foreground program, not on
        /// every tick.
        /// </summary>
        private string CurrentApp = "";
        private string NowApp = "";
        /// <summary>
        /// Mirrors the OSD registry value; while false, raw reports still reach the settings window
        /// but the overlay is never shown.
        /// </summary>
        private bool OSDON;
        /// <summary>
        /// True at start, after a successful bootloader update and after a tracked window is found
        /// closed; while true, a one-device scan calls ShowWindow unless the scan came from a
        /// right-click.
        /// </summary>
        private bool firststart = true;
        /// <summary>
        /// The settings window or Warning currently tracked for the selected device; ListDevice and
        /// ShowWindow close it before replacing it, and its Title decides several cases.
        /// </summary>
        private Window MWindow;
        /// <summary>
        /// The firmware update dialog while it is open; ShowWindow does nothing while this is set.
        /// </summary>
        private Window Update;
        /// <summary>
        /// Last thread started by LinkToProgram_Tick; each tick starts a new one and overwrites
        /// this reference without waiting.
        /// </summary>
        private Thread Link;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        readonly SolidColorBrush Color1 = new(Color.FromRgb(0xff, 0xff, 0xff));
        /// <summary>
        /// Hides the overlay 2 s after the last qualifying raw report; WndProc restarts it per
        /// report and OSD_Tick stops it.
        /// </summary>
        readonly DispatcherTimer OSDTimer = new();
        /// <summary>
        /// Runs while the pointer is over a device entry in the tray drop-down; Mouse_Leave and
        /// Mouse_Click stop it.
        /// </summary>
        readonly DispatcherTimer FlashLED = new();
        /// <summary>
        /// Ticks every second to start LinkFunction; the bootloader path of ShowWindow stops it
        /// while its dialog is open.
        /// </summary>
        readonly DispatcherTimer LinkToProgram = new();
        /// <summary>
        /// One-shot scan timer: each tick sets the interval to 1.5 s, stops itself and calls
        /// ListDevice(false), so every Start yields exactly one scan.
        /// </summary>
        readonly DispatcherTimer StartListDevice = new();
        readonly ContextMenuStrip SystemIcoMenu = new();
        readonly private System.Windows.Forms.ToolStripMenuItem Exit = new();
        /// <summary>
        /// Tray header item for the attached mouse; scans that find devices replace it with a new
        /// instance, so handlers added there attach only to the fresh item.
        /// </summary>
        private ToolStripMenuItem MouseX = new();
        readonly private ToolStripMenuItem OSD = new();
        readonly private ToolStripMenuItem AppStart = new();
        readonly private ToolStripMenuItem Web = new();
        /// <summary>
        /// Labels set by ListDevice from list 8 (4000 gives DS300Boot, 4001 to 4099 give DS300);
        /// ShowWindow compares MouseX.Text with them to choose its path.
        /// </summary>
        const string DS300 = "DS300 GAMING Mouse";
        const string DS300Boot = "DS300 GAMING Mouse Bootloader";

        /// <summary>
        /// Rescans devices, rebuilds the tray menu and may select a device into Define and open a
        /// window. The paths are: lists of unequal length lead to a retry, a fresh drop to zero
        /// devices resets everything, one device makes the header itself selectable, and several
        /// devices get a drop-down with one entry each. RClick true means the scan came from a
        /// right-click, which stops the empty and first-start paths from opening a window.
        /// </summary>
        private void ListDevice(bool RClick)
        {
            Device = null;
            Device = HIDFunction.ListForHidDevice();
            // A null first list ends the scan without scheduling a retry.
            if (Device[0] == null) return;
            // The lists must be equally long for index a to mean the same device in each. Every
            // branch of this block ends in StartListDevice.Start(), so any mismatch retries the
            // scan 1.5 s later, whatever the first entries hold.
            if (Device[0].Count != Device[1].Count || Device[2].Count != Device[1].Count ||
            Device[2].Count != Device[3].Count || Device[3].Count != Device[4].Count ||
            Device[4].Count != Device[5].Count || Device[5].Count != Device[6].Count ||
            Device[6].Count != Device[7].Count || Device[7].Count != Device[8].Count)
            {
                if (Device[0].Count > 0)
                {
                    if (Device[0][0].ToString() == "")
                    {
                        StartListDevice.Start(); return;
                    }
                }
                else
                {
                    StartListDevice.Start(); return;
                }
                if (Device[1].Count > 0)
                {
                    if (Device[1][0].ToString() == "")
                    {
                        StartListDevice.Start(); return;
                    }
                }
                else
                {
                    StartListDevice.Start(); return;
                }
                StartListDevice.Start(); return;
            }
            // Relabels entries by list 8: 4000 gives DS300Boot, 4050 gives DS300, while 3999 or
            // 4100 keep the scanned name. With exactly one device the header takes that label at
            // once.
            for (int a = 0; Device[0].Count > a; a++)
            {
                if (System.Convert.ToInt32(Device[8][a]) == 4000) Device[4][a] = DS300Boot;
                else if (System.Convert.ToInt32(Device[8][a]) >= 4001 && System.Convert.ToInt32(Device[8][a]) <= 4099) Device[4][a] = DS300;
                if (Device[0].Count == 1)
                {
                    MouseX.Text = Device[4][a].ToString();
                }
            }
            // Runs only when the count has just dropped to zero or on the very first scan, since
            // beforeCount then differs.
            if (Device[0].Count == 0 && beforeCount != Device[0].Count)
            {
                if (beforeCount != Device[0].Count) beforeCount = Device[0].Count;
                if (MWindow != null) { MWindow.Close(); MWindow = null; }
                if (Update != null) { Update.Close(); Update = null; }
                MouseX.Text = "";
                // A blank DeviceVersion fails both version tests in ShowWindow, so the window
                // opened below is the Warning with Text227.
                Define.DeviceVersion = "";
                SystemIcoMenu.Items.Clear();
                SystemIcoMenu.Items.AddRange(new ToolStripItem[] { AppStart, OSD, Web, Exit });
                if (!RClick) ShowWindow();
                return;
            }
            // One device: the header item itself selects it on a left click, and no drop-down is
            // built.
            if (Device[0].Count == 1)
            {
                if (beforeCount != Device[0].Count) beforeCount = Device[0].Count;
                // A new item per scan keeps Mouse2_Click attached once rather than once per scan.
                MouseX = null;
                MouseX = new();
                MouseX.DropDownItems.Clear();
                MouseX.Text = Device[4][0].ToString();
                MouseX.Font = new System.Drawing.Font("Arial", 10, Exit.Font.Style, Exit.Font.Unit);
                MouseX.Size = new System.Drawing.Size(150, 22);
                MouseX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                MouseX.ForeColor = System.Drawing.Color.WhiteSmoke;
                MouseX.MouseUp += new System.Windows.Forms.MouseEventHandler(Mouse2_Click);
                SystemIcoMenu.Items.Clear();
                SystemIcoMenu.Items.AddRange(new ToolStripItem[] { MouseX, AppStart, OSD, Web, Exit });

                // A "true" first argument is consumed here: the menu is filled but Define is left
                // unchanged and no window opens; the flag becomes "false" so later scans select
                // normally.
                if (App.Args[0] == "true")
                    App.Args[0] = "false";
                else
                {
                    Define.MouseDevice = Device[0][0].ToString();
                    Define.HIDDevice = Device[1][0].ToString();
                    Define.DeviceVID = Device[6][0].ToString();
                    Define.DevicePID = Device[7][0].ToString();
                    Define.MReportLength = Device[2][0].ToString();
                    Define.KReportLength = Device[3][0].ToString();
                    Define.DeviceVersion = Device[8][0].ToString();
                    MouseX.Text = Device[4][0].ToString();
                    // On first start a window opens unless the scan came from a right-click.
                    // Later, ShowWindow runs only when no window is tracked or the tracked one is
                    // titled "Warning", so an open settings window survives rescans.
                    if (firststart)
                    {
                        if (!RClick) ShowWindow();
                    }
                    else
                    {
                        if (MWindow != null)
                        {
                            if (MWindow.Title == "Warning") ShowWindow();
                        }
                        else ShowWindow();
                    }
                }
            }

            else if (Device[0].Count > 1)
            {
                if (beforeCount != Device[0].Count) beforeCount = Device[0].Count;
                MouseX = null;
                MouseX = new();
                MouseX.DropDownItems.Clear();
                // With no window the header shows SelectMouse; otherwise it names the open
                // window's kind, DS300Boot for the update dialog title and DS300 for any other.
                if (MWindow == null)
                {
                    MouseX.Font = new System.Drawing.Font("Arial", 10, Exit.Font.Style, Exit.Font.Unit);
                    MouseX.Size = new System.Drawing.Size(150, 22);
                    MouseX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    MouseX.ForeColor = System.Drawing.Color.WhiteSmoke;
                    MouseX.Text = SelectMouse;
                }
                else
                {
                    MouseX.Font = new System.Drawing.Font("Arial", 10, Exit.Font.Style, Exit.Font.Unit);
                    MouseX.Size = new System.Drawing.Size(150, 22);
                    MouseX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    MouseX.ForeColor = System.Drawing.Color.WhiteSmoke;
                    if (MWindow.Title == "DS300 Firmware Update") MouseX.Text = DS300Boot;
                    else MouseX.Text = DS300;
                }
                // Entries are added in list order, so an entry's drop-down position equals its
                // index in Device; Mouse_Click and Mouse_Enter rely on this when mapping back.
                for (int a = 0; Device[0].Count > a; a++)
                {
                    ToolStripItem TItem = new ToolStripMenuItem();
                    TItem.Font = new System.Drawing.Font("Arial", 10, Exit.Font.Style, Exit.Font.Unit);
                    TItem.Size = new System.Drawing.Size(150, 22);
                    TItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    TItem.ForeColor = System.Drawing.Color.WhiteSmoke;
                    TItem.Text = Device[4][a].ToString();
                    TItem.MouseUp += new System.Windows.Forms.MouseEventHandler(Mouse_Click);
                    TItem.MouseEnter += new System.EventHandler(Mouse_Enter);
                    TItem.MouseLeave += new System.EventHandler(Mouse_Leave);
                    MouseX.DropDownItems.Add(TItem);
                }
                SystemIcoMenu.Items.Clear();
                MouseX.MouseUp += new System.Windows.Forms.MouseEventHandler(Mouse2_Click);
                SystemIcoMenu.Items.AddRange(new ToolStripItem[] { MouseX, AppStart, OSD, Web, Exit });
            }

            // Closes the tracked window when the selected path is no longer in list 0; a match
            // breaks out first. Example: the selected device at index 1 is unplugged and one
            // remains, so a = 0 is also the last index and the window closes. With no devices the
            // loop does not run.
            for (int a = 0; Device[0].Count > a; a++)
            {
                if (Define.MouseDevice == Device[0][a].ToString())
                    break;
                else if (Device[0].Count - 1 == a)
                {
                    if (MWindow != null)
                    {
                        MWindow.Close();
                        MWindow = null;
                    }
                }
            }
        }
        /// <summary>
        /// Opens the window for the device now in Define, and does nothing while an update dialog
        /// is open. Define.DeviceVersion and the header text choose among the bootloader update,
        /// the version query for a running device, and a Warning.
        /// </summary>
        private void ShowWindow()
        {
            if (Update == null)
            {
                // Closing first keeps at most one tracked window.
                if (MWindow != null) { MWindow.Close(); MWindow = null; }
                // Version 4000 with the DS300Boot label: the update dialog opens at once, without
                // querying the device.
                if (Define.DeviceVersion == "4000" && MouseX.Text == DS300Boot)
                {
                    if (Update != null)
                    {
                        try
                        {
                            Update.Close(); Update = null;
                        }
                        catch (System.SystemException) { }
                    }
                    // VID and PID come from lists 6 and 7 as hex strings; a PID of "D300" becomes
                    // 0xD300.
                    Update = new WindowControl.FirmwareUpdate.DS300(System.Convert.ToInt32(Define.DeviceVID, 16), System.Convert.ToInt32(Define.DevicePID, 16), Text137);
                    // Profile switching by foreground application is stopped while the bootloader
                    // update runs, and started again when the dialog has closed.
                    LinkToProgram.Stop();
                    MouseX.Enabled = false;
                    // ShowDialog blocks until the dialog closes, and the header stays disabled
                    // meanwhile so no other device can be chosen.
                    Update.ShowDialog();
                    MouseX.Enabled = true;
                    LinkToProgram.Start();
                    if (Update == null) { return; }
                    // On success a feature report goes to the device and a rescan is forced with
                    // beforeCount -1; firststart true lets the one-device branch open a window for
                    // whatever that scan finds. On cancel a rescan is simply scheduled.
                    if (Update.DialogResult.Value)
                    {
                        Update = null;
                        if (MWindow != null) { MWindow.Close(); MWindow = null; }
                        firststart = true;
                        byte[] FW = { 0x00, 0xC4, 0x01, 0x00, 0x00, 0x00 };
                        Functions.SetFeature(FW, Define.MouseDevice, 9);
                        beforeCount = -1;
                        StartListDevice.Start();
                    }
                    else
                    {
                        StartListDevice.Start();
                        Update = null;
                    }
                }
                else if (int.TryParse(Define.DeviceVersion, out int VersionNumber) && VersionNumber >= 4001 && VersionNumber <= 4099 && MouseX.Text == DS300)
                {
                    // Up to five query and read rounds, ending at the first reply whose byte 0 is
                    // 0xB0. Example: a good reply in round 2 leaves count 2 and skips the next
                    // branch; five bad replies leave count 5 and enter it.
                    byte[] GetFW = { 0x0C, 0xC4, 0x08, 0x00 };
                    int count = 0;
                    do
                    {
                        count++;
                        // The query is sent anew each time, since GetFW then holds the reply.
                        Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x08, 0x00 }, Define.HIDDevice, 9);
                        GetFW = Functions.GetFeature(12, Define.HIDDevice, 9);
                    } while (count != 5 && GetFW[0] != 0xB0);
                    // No valid reply after five rounds: the update dialog opens without asking the
                    // user.
                    if (count == 5 && GetFW[0] != 0xB0)
                    {
                        Update = new WindowControl.FirmwareUpdate.DS300(System.Convert.ToInt32(Define.DeviceVID, 16), System.Convert.ToInt32(Define.DevicePID, 16), Text137);
                        MouseX.Enabled = false; LinkToProgram.Stop(); Update.ShowDialog(); MouseX.Enabled = true; LinkToProgram.Start();
                        if (Update == null) { return; }
                        if (Update.DialogResult.Value)
                        {
                            firststart = false;
                            byte[] FW = { 0x00, 0xC4, 0x01, 0x00, 0x00, 0x00 };
                            Functions.SetFeature(FW, Define.MouseDevice, 9);
                            Update = null;
                            beforeCount = -1;
                            StartListDevice.Start();
                        }
                        else { Update = null; }
                    }
                    else if (GetFW[0] == 0xB0 && GetFW[3] < DS300FW && ShowPop(Text734, false))
                    {
                        Update = new WindowControl.FirmwareUpdate.DS300(System.Convert.ToInt32(Define.DeviceVID, 16), System.Convert.ToInt32(Define.DevicePID, 16), Text137);
                        MouseX.Enabled = false; Update.ShowDialog(); MouseX.Enabled = true;
                        if (Update == null) { return; }
                        if (Update.DialogResult.Value)
                        {
                            firststart = false;
                            byte[] FW = { 0x00, 0xC4, 0x01, 0x00, 0x00, 0x00 };
                            Functions.SetFeature(FW, Define.MouseDevice, 9);
                            Update = null;
                            beforeCount = -1;
                            StartListDevice.Start();
                        }
                        else { Update = null; }
                    }
                    else
                    {
                        Update = null;
                        firststart = false;
                        MWindow = new WindowControl.DS300();
                        MWindow.Show();
                    }
                }
                else
                {
                    MWindow = new Warning(Text227, true);
                    MWindow.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Shows a modal Warning owned by this window and returns its dialog result as the user's
        /// answer.
        /// </summary>
        private bool ShowPop(string Message, bool button)
        {
            Warning Warning = new(Message, button) { Owner = this };
            Warning.ShowDialog();
            return (bool)Warning.DialogResult;
        }

        /// <summary>
        /// Window hook for three kinds of message; it never sets handled and returns zero in every
        /// case, so WPF still processes each message.
        /// </summary>
        private nint WndProc(nint hwnd, int Msg, IntPtr wParam, nint lParam, ref bool handled)
        {
            // 0xFFFF is the message a second instance posts from the constructor; it is handled
            // the same way as a left double-click on the tray icon.
            if (Msg == 0xFFFF)
            {
                if (Device != null)
                {
                    if (Device[0].Count != 0)
                    {
                        if (MWindow != null)
                        {
                            // Show throws on a window that has already been closed; the catch
                            // forgets it and schedules a rescan with firststart set so that scan
                            // reopens a window.
                            try { MWindow.Show(); }
                            catch (System.SystemException)
                            {
                                MWindow = null;
                                firststart = true;
                                beforeCount = 0;
                                StartListDevice.Start();
                            }
                        }
                        else
                        {
                            // No window tracked: device 0 is selected, replacing any earlier
                            // choice, and ShowWindow opens its window.
                            Define.MouseDevice = Device[0][0].ToString();
                            Define.HIDDevice = Device[1][0].ToString();
                            Define.DeviceVID = Device[6][0].ToString();
                            Define.DevicePID = Device[7][0].ToString();
                            Define.MReportLength = Device[2][0].ToString();
                            Define.KReportLength = Device[3][0].ToString();
                            Define.DeviceVersion = Device[8][0].ToString();
                            MouseX.Text = Device[4][0].ToString();
                            MouseX.ToolTipText = MouseX.Text;
                            ShowWindow();
                        }
                    }
                    else
                    {
                        ShowWindow();
                    }
                }
                else
                {
                    // Before the first scan has run, only a start with Args[0] "true" triggers one
                    // here, after 1 ms.
                    if (App.Args[0] == "true")
                    {
                        StartListDevice.Interval = new TimeSpan(0, 0, 0, 0, 1);
                        StartListDevice.Start();
                        App.Args[0] = "false";
                    }
                }
            }
            // Event 0x7 of this message schedules a rescan 1.5 s later; returning here skips the
            // raw-input handling below.
            if (Msg == 0x219)
            {
                int EventID = wParam.ToInt32();
                if (EventID == 0x7)
                {
                    StartListDevice.Interval = new TimeSpan(0, 0, 0, 1, 500);
                    StartListDevice.Start();
                    return IntPtr.Zero;
                }
            }
            // Raw input message; Functions.GetRawData unpacks it, and element [0][2] is used as
            // the device handle, [0][1] as the input type and [3][0] as the report value.
            if (Msg == 255)
            {
                ArrayList[] _ArrayList = Functions.GetRawData(lParam);
                uint dwSize = 0;
                // The first call passes no buffer to learn the size of the device name; the second
                // fills a buffer of that size, which is freed as soon as the name has been copied
                // to a string.
                RawHIDInput.GetRawInputDeviceInfo((nint)_ArrayList[0][2], 0x20000007, IntPtr.Zero, ref dwSize);
                IntPtr pName = Marshal.AllocHGlobal((int)dwSize);
                RawHIDInput.GetRawInputDeviceInfo((nint)_ArrayList[0][2], 0x20000007, pName, ref dwSize);
                var tmpName = Marshal.PtrToStringAnsi(pName);
                Marshal.FreeHGlobal(pName);
                // Uppercased so the identifier checks below do not depend on case.
                tmpName = tmpName.ToUpper();
                // The report value as at least ten hex digits, cut to the last ten when longer.
                // Example: 0x0A0C01A303 gives "0A0C01A303"; the tail "A303" marks a DPI report,
                // and digits 4 to 5, "01", give DPIL 1.
                string StrData = string.Format("{0:X10}", _ArrayList[3][0]);
                if (StrData.Length > 10)
                    StrData = StrData.Substring(StrData.Length - 10, 10);
                // Reports from devices whose name lacks either identifier are ignored.
                if (tmpName.Contains("PID_D300") && tmpName.Contains("VID_0D22"))
                {
                    {
                        if (OSDON)
                        {
                            int type = System.Convert.ToInt32(_ArrayList[0][1]);
                            // Only HID input (type 2) from MI_01&COL03 drives the overlay.
                            // Restarting OSDTimer keeps the overlay visible until 2 s after the
                            // last such report.
                            if (type == 2 && tmpName.Contains("MI_01&COL03"))
                            {
                                DS300OSD(_ArrayList);
                                OSDTimer.Stop();
                                OSDTimer.Start();
                            }
                        }
                    }
                    // Both values stay -1 unless the report tail is A303 or A203. The settings
                    // window receives Profile as wParam and DPIL as lParam through the private
                    // 0xFFFF message.
                    int DPIL = -1, Profile = -1;
                    if (StrData.Length > 4)
                    {
                        if (StrData.Substring(StrData.Length - 4, 4) == "A303")
                        {
                            // Digits 4 to 5 are parsed as decimal here, while DS300OSD reads the X
                            // and Y digits as hex.
                            DPIL = System.Convert.ToInt32(StrData.Substring(4, 2));
                        }
                        else if (StrData.Substring(StrData.Length - 4, 4) == "A203")
                        {
                            Profile = System.Convert.ToInt32(StrData.Substring(4, 2));
                        }
                    }
                    // The settings window is recognised by its title; when any other window or
                    // none is tracked, the values are dropped.
                    if (MWindow != null && MWindow.Title == "PELRAVEL Interceptor DS300 GAMING Mouse")
                    {
                        NativeMethods.PostMessage(new WindowInteropHelper(MWindow).Handle, 0xFFFF, (IntPtr)Profile, (IntPtr)DPIL);
                    }
                }
            }
            return IntPtr.Zero;
        }
        /// <summary>
        /// Restores the 1.5 s interval for later Starts and stops first, so a scan that starts the
        /// timer again schedules a fresh one-shot rescan.
        /// </summary>
        private void StartListDevice_Tick(object sender, EventArgs e)
        {
            StartListDevice.Interval = new TimeSpan(0, 0, 0, 1, 500);
            StartListDevice.Stop();
            ListDevice(false);
        }

        public MainWindow()
        {
            InitializeComponent();
            // When another process with this name is running, that instance is found by this
            // window's title and sent 0xFFFF, which its WndProc treats like a tray double-click;
            // this instance then shuts down.
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                NativeMethods.PostMessage(NativeMethods.FindWindow(null, this.Title), 0xFFFF, (IntPtr)(0), (IntPtr)(0));
                System.Windows.Application.Current.Shutdown();
            }
            // Args[1] chooses the language by number; a missing or non-numeric argument falls back
            // to language 0, and a failure there is ignored.
            try { try { MainPage.Language.LanguageSelect(System.Convert.ToInt32(App.Args[1])); } catch (System.SystemException) { MainPage.Language.LanguageSelect(0); } }
            catch (System.SystemException) { }
            SetWinFormControl();
        }

        /// <summary>
        /// Builds the tray icon and its menu items and gives every timer its interval and handler.
        /// The menu holds AppStart, OSD, Web and Exit until a scan adds the header. None of the
        /// timers is started here; the 1 ms first interval makes the first scan from
        /// StartWindow_Loaded almost immediate.
        /// </summary>
        private void SetWinFormControl()
        {
            notifyIcon = new System.Windows.Forms.NotifyIcon();
            notifyIcon.Text = "PELRAVEL Interceptor DS300 GAMING Mouse";
            notifyIcon.Icon = Properties.Resources.DS300_icon;
            notifyIcon.ContextMenuStrip = SystemIcoMenu;
            notifyIcon.Visible = true;
            notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(notifyIcon_MouseRClick);
            notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(notifyIcon_MouseDoubleClick);
            SystemIcoMenu.Size = new System.Drawing.Size(150, 22);
            SystemIcoMenu.Items.AddRange(new ToolStripItem[] { AppStart, OSD, Web, Exit });
            SystemIcoMenu.BackColor = System.Drawing.Color.White;
            SystemIcoMenu.Renderer = new MainPage.GridStrip.GridStripRenderer();
            Exit.Text = "Exit";
            Exit.ToolTipText = EXIT;
            Exit.Font = new System.Drawing.Font("Arial", 10, Exit.Font.Style, Exit.Font.Unit);
            Exit.Size = new System.Drawing.Size(150, 22);
            Exit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Exit.ForeColor = System.Drawing.Color.WhiteSmoke;
            Exit.Click += new System.EventHandler(Exit_Click);
            MouseX.Text = SelectMouse;
            MouseX.Font = new System.Drawing.Font("Arial", 10, Exit.Font.Style, Exit.Font.Unit);
            MouseX.Size = new System.Drawing.Size(150, 22);
            MouseX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            MouseX.ForeColor = System.Drawing.Color.WhiteSmoke;
            Web.Text = "Go To PELRAVEL Web Site";
            Web.Font = new System.Drawing.Font(Exit.Name, 10, Exit.Font.Style, Exit.Font.Unit);
            Web.Size = new System.Drawing.Size(150, 22);
            Web.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Web.ForeColor = System.Drawing.Color.WhiteSmoke;
            Web.Click += new System.EventHandler(Web_Click);
            OSD.Text = DISOSD;
            OSD.Font = new System.Drawing.Font(Exit.Name, 10, Exit.Font.Style, Exit.Font.Unit);
            OSD.Size = new System.Drawing.Size(150, 22);
            OSD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            OSD.ForeColor = System.Drawing.Color.WhiteSmoke;
            OSD.Click += new System.EventHandler(OSD_Click);
            OSDTimer.Interval = new TimeSpan(0, 0, 0, 2, 0);
            OSDTimer.Tick += new EventHandler(OSD_Tick);
            AppStart.Font = new System.Drawing.Font(AppStart.Name, 10, AppStart.Font.Style, AppStart.Font.Unit);
            AppStart.Size = new System.Drawing.Size(150, 22);
            AppStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AppStart.ForeColor = System.Drawing.Color.WhiteSmoke;
            AppStart.Click += new System.EventHandler(AppStart_Click);
            FlashLED.Interval = new TimeSpan(0, 0, 0, 0, 500);
            FlashLED.Tick += new EventHandler(FlashLED_Tick);
            StartListDevice.Interval = new TimeSpan(0, 0, 0, 0, 1);
            StartListDevice.Tick += new EventHandler(StartListDevice_Tick);
            LinkToProgram.Interval = new TimeSpan(0, 0, 0, 1, 0);
            LinkToProgram.Tick += new EventHandler(LinkToProgram_Tick);
        }

        /// <summary>
        /// Left double-click on the tray icon: reshows the tracked window, selects device 0 when
        /// none is tracked, or shows the Warning path when the last scan found nothing.
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (Device != null)
                {
                    if (Device[0].Count != 0)
                    {
                        if (MWindow != null)
                        {
                            try { MWindow.Show(); }
                            catch (System.SystemException)
                            {
                                MWindow = null;
                                firststart = true;
                                beforeCount = 0;
                                StartListDevice.Start();
                            }
                        }
                        else
                        {
                            Define.MouseDevice = Device[0][0].ToString();
                            Define.HIDDevice = Device[1][0].ToString();
                            Define.DeviceVID = Device[6][0].ToString();
                            Define.DevicePID = Device[7][0].ToString();
                            Define.MReportLength = Device[2][0].ToString();
                            Define.KReportLength = Device[3][0].ToString();
                            Define.DeviceVersion = Device[8][0].ToString();
                            MouseX.Text = Device[4][0].ToString();
                            MouseX.ToolTipText = MouseX.Text;
                            ShowWindow();
                        }
                    }
                    else
                    {
                        ShowWindow();
                    }
                }
                else
                {
                    if (App.Args[0] == "true")
                    {
                        StartListDevice.Interval = new TimeSpan(0, 0, 0, 0, 1);
                        StartListDevice.Start();
                        App.Args[0] = "false";
                    }
                }
            }
        }

        /// <summary>
        /// A right-click acts only while Args[0] is "true": it scans at once with RClick set and
        /// then clears the flag. Because the flag is still "true" during that scan, a one-device
        /// result skips selection too, so no window opens from this click.
        /// </summary>
        private void notifyIcon_MouseRClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (App.Args[0] == "true")
                {
                    ListDevice(true);
                    App.Args[0] = "false";
                }
            }
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            System.Windows.Application.Current.Shutdown();
        }

        private void Web_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.pelravel.example");
        }

        #region Load AppStart

        /// <summary>
        /// Toggles the logon task in the scheduler's root folder. GetTask throws when no task has
        /// that name, so the catch is the create path; a task found with another description is
        /// left alone and the menu text is unchanged.
        /// </summary>
        private void AppStart_Click(object sender, EventArgs e)
        {
            TaskScheduler.TaskSchedulerClass STask = new();
            STask.Connect();
            TaskScheduler.ITaskFolder SCFolder = STask.GetFolder("\\");
            try
            {
                if (SCFolder.GetTask("PELRAVEL Interceptor DS300").Definition.RegistrationInfo.Description == "DS300")
                {
                    SCFolder.DeleteTask("PELRAVEL Interceptor DS300", 0);
                    AppStart.Text = ELoadStText;
                }
            }
            catch (Exception)
            {
                // The new task starts this executable at logon with the highest run level; "PT0S"
                // sets no execution time limit, and the battery and idle conditions are turned
                // off.
                TaskScheduler.ITaskDefinition TDefin = STask.NewTask(0);
                TDefin.RegistrationInfo.Author = "PELRAVEL";
                TDefin.RegistrationInfo.Description = "DS300";
                TDefin.Triggers.Create(TaskScheduler._TASK_TRIGGER_TYPE2.TASK_TRIGGER_LOGON);
                TaskScheduler.IExecAction TEXACT = (TaskScheduler.IExecAction)TDefin.Actions.Create(TaskScheduler._TASK_ACTION_TYPE.TASK_ACTION_EXEC);
                TEXACT.Path = Process.GetCurrentProcess().MainModule.FileName;
                TDefin.Principal.RunLevel = TaskScheduler._TASK_RUNLEVEL.TASK_RUNLEVEL_HIGHEST;
                TDefin.Settings.ExecutionTimeLimit = "PT0S";
                TDefin.Settings.DisallowStartIfOnBatteries = false;
                TDefin.Settings.RunOnlyIfIdle = false;
                SCFolder.RegisterTaskDefinition("PELRAVEL Interceptor DS300", TDefin, 6, "", "", TaskScheduler._TASK_LOGON_TYPE.TASK_LOGON_NONE, null);
                AppStart.Text = DLoadStText;
            }
        }

        #endregion

        #region OSD

        /// <summary>
        /// Creates each key level before opening it for writing, then flips the OSD value between
        /// TRUE and FALSE and updates the menu text and OSDON. A missing value counts as TRUE, so
        /// the first click turns the overlay off.
        /// </summary>
        private void OSD_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey Registry = Microsoft.Win32.Registry.CurrentUser;
            Registry = Registry.OpenSubKey("Software", true).CreateSubKey("PELRAVEL");
            Registry = Microsoft.Win32.Registry.CurrentUser;
            Registry = Registry.OpenSubKey("Software", true).OpenSubKey("PELRAVEL", true).CreateSubKey("GAMING MOUSE");
            Registry = Microsoft.Win32.Registry.CurrentUser;
            Registry = Registry.OpenSubKey("Software", true).OpenSubKey("PELRAVEL", true).OpenSubKey("GAMING MOUSE", true);
            if (Registry.GetValue("OSD") == null) Registry.SetValue("OSD", "TRUE");
            if (Registry.GetValue("OSD").ToString() == "TRUE")
            {
                Registry.SetValue("OSD", "FALSE");
                OSD.Text = ENOSD;
                OSDON = false;
            }
            else
            {
                try { Registry.SetValue("OSD", "TRUE"); OSD.Text = DISOSD; OSDON = true; }
                catch (System.SystemException) { }
            }
        }

        #endregion

        #region ShowWindow

        private void ShowWindow_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Setup MouseEvent

        /// <summary>
        /// Left click on a drop-down entry: the entry's position picks the same index in every
        /// Device list, and FlashLED is stopped before ShowWindow opens the window for that device.
        /// </summary>
        private void Mouse_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                FlashLED.Stop();
                ToolStripItem clicked = (ToolStripItem)sender;
                MouseX.Text = clicked.Text;
                for (int a = 0; MouseX.DropDownItems.Count > a; a++)
                {
                    if (clicked == MouseX.DropDownItems[a])
                    {
                        Define.MouseDevice = Device[0][a].ToString();
                        Define.HIDDevice = Device[1][a].ToString();
                        Define.DeviceVID = Device[6][a].ToString();
                        Define.DevicePID = Device[7][a].ToString();
                        Define.MReportLength = Device[2][a].ToString();
                        Define.KReportLength = Device[3][a].ToString();
                        Define.DeviceVersion = Device[8][a].ToString();
                        ShowWindow();
                        break;
                    }
                }
                // With an empty drop-down and exactly one listed device, device 0 is taken
                // instead.
                if (MouseX.DropDownItems.Count == 0 && Device[0].Count == 1)
                {
                    Define.MouseDevice = Device[0][0].ToString();
                    Define.HIDDevice = Device[1][0].ToString();
                    Define.DeviceVID = Device[6][0].ToString();
                    Define.DevicePID = Device[7][0].ToString();
                    Define.MReportLength = Device[2][0].ToString();
                    Define.KReportLength = Device[3][0].ToString();
                    Define.DeviceVersion = Device[8][0].ToString();
                    ShowWindow();
                }
            }
        }

        /// <summary>
        /// Remembers the hovered entry's device path, matched by position, and starts FlashLED.
        /// </summary>
        private void Mouse_Enter(object sender, EventArgs e)
        {
            ToolStripItem clicked = (ToolStripItem)sender;
            for (int a = 0; MouseX.DropDownItems.Count > a; a++)
            {
                if (clicked == MouseX.DropDownItems[a])
                {
                    FDevice = Device[0][a].ToString();
                    break;
                }
            }
            if (MouseX.DropDownItems.Count == 0 && Device[0].Count == 1)
            {
                FDevice = Device[0][0].ToString();
            }
            FlashLED.Start();
        }

        /// <summary>
        /// Stops FlashLED and sends a fixed feature report to the device last hovered.
        /// </summary>
        private void Mouse_Leave(object sender, EventArgs e)
        {
            FlashLED.Stop();
            Functions.SetFeature(new byte[] { 0x00, 0xC4, 0x03, 0x03, 0x03 }, FDevice, 9);
        }

        /// <summary>
        /// Left click on the header item: reshows the tracked window, or with one device and no
        /// drop-down selects device 0. With several devices and no window it does nothing itself,
        /// since the drop-down handles the choice.
        /// </summary>
        private void Mouse2_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (MWindow != null)
                {
                    try { MWindow.Show(); }
                    catch (System.SystemException)
                    {
                        MWindow = null;
                        firststart = true;
                        beforeCount = 0;
                        StartListDevice.Start();
                    }
                }
                else if (MouseX.DropDownItems.Count == 0 && Device[0].Count == 1)
                {
                    Define.MouseDevice = Device[0][0].ToString();
                    Define.HIDDevice = Device[1][0].ToString();
                    Define.DeviceVID = Device[6][0].ToString();
                    Define.DevicePID = Device[7][0].ToString();
                    Define.MReportLength = Device[2][0].ToString();
                    Define.KReportLength = Device[3][0].ToString();
                    Define.DeviceVersion = Device[8][0].ToString();
                    ShowWindow();
                }
            }
        }

        #endregion

        #region Flash default LED

        private void FlashLED_Tick(object sender, EventArgs e)
        {
        }
        #endregion

        #region Event HotKey

        /// <summary>
        /// Alt+F4 arrives as Key.System with SystemKey F4; marking it handled keeps the window from
        /// being closed that way.
        /// </summary>
        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.System && e.SystemKey == System.Windows.Input.Key.F4)
                e.Handled = true;
        }

        /// <summary>
        /// The window handle is needed for raw-input registration, the message hook and the style
        /// change, so they happen here rather than in the constructor. The handler then loads the
        /// task and OSD settings into the menu and starts scanning and linking.
        /// </summary>
        private void StartWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Moves the window down to twice its top offset and centres it horizontally on the
            // primary screen.
            this.Top = this.Top * 2;
            this.Left = SystemParameters.PrimaryScreenWidth / 2 - this.Width / 2;
            nint _b = new WindowInteropHelper(this).Handle;
            Functions.RegRawInputH(_b);
            HwndSource.FromHwnd(_b).AddHook(new HwndSourceHook(WndProc));
            NativeMethods.SetWindowLong(_b, -20, 0x000800A0);

            RegistryKey Registry1 = Registry.CurrentUser;
            TaskScheduler.TaskSchedulerClass STask = new();
            STask.Connect();
            TaskScheduler.ITaskFolder SCFolder = STask.GetFolder("\\");
            // Menu text follows whether the logon task exists with the expected description,
            // matching the toggle in AppStart_Click.
            try
            {
                if (SCFolder.GetTask("PELRAVEL Interceptor DS300").Definition.RegistrationInfo.Description == "DS300")
                    AppStart.Text = DLoadStText;
            }
            catch (Exception)
            {
                AppStart.Text = ELoadStText;
            }
            // Creates HKCU\Software\PELRAVEL\GAMING MOUSE if needed. A missing OSD value is written
            // as TRUE.
            Registry1 = Microsoft.Win32.Registry.CurrentUser;
            Registry1 = Registry1.OpenSubKey("Software", true).CreateSubKey("PELRAVEL");
            Registry1 = Microsoft.Win32.Registry.CurrentUser;
            Registry1 = Registry1.OpenSubKey("Software", true).OpenSubKey("PELRAVEL", true).CreateSubKey("GAMING MOUSE");
            Registry1 = Microsoft.Win32.Registry.CurrentUser;
            Registry1 = Registry1.OpenSubKey("Software", true).OpenSubKey("PELRAVEL", true).OpenSubKey("GAMING MOUSE", true);
            if (Registry1.GetValue("OSD") == null) Registry1.SetValue("OSD", "TRUE");
            // OSDON and the menu text follow the stored value, so the overlay setting persists
            // across runs.
            if (Registry1.GetValue("OSD").ToString() == "TRUE")
            {
                try { OSD.Text = DISOSD; OSDON = true; } catch (System.SystemException) { }
            }
            else
            {
                OSD.Text = ENOSD;
                OSDON = false;
            }
            try
            {
                // Unless Args[0] is "true", the first scan starts and a balloon tip appears;
                // otherwise scanning waits for a tray click or a 0xFFFF message.
                if (App.Args[0] != "true") { StartListDevice.Start(); notifyIcon.ShowBalloonTip(2000, notifyIcon.Text, Text139, System.Windows.Forms.ToolTipIcon.Info); }

            }
            catch (System.SystemException) { }
            // Linking starts whether or not devices are known; LinkFunction swallows the error
            // while Device is still null.
            LinkToProgram.Start();
        }

        private void StartWindow_Closed(object sender, EventArgs e)
        {
            notifyIcon.Visible = false;
        }

        /// <summary>
        /// Runs on a worker thread each tick. It reads the foreground process and, for each listed
        /// device whose PID is 0xD300, looks up a profile linked to that process. The profile is
        /// sent when the link is on and the foreground program changed. Any exception ends the pass
        /// silently and leaves CurrentApp as it was, so the next tick tries again.
        /// </summary>
        private void LinkFunction()
        {
            try
            {
                NativeMethods.GetWindowThreadProcessId(NativeMethods.GetForegroundWindow(), out uint id);
                Process curp = Process.GetProcessById((int)id);
                NowApp = curp.ProcessName;
                if (curp != null)
                {
                    if (Device[0].Count > 0)
                    {
                        for (int a = 0; Device[0].Count > a; a++)
                        {
                            // PID strings are hex, so "D300" parses to 0xD300.
                            int j = System.Convert.ToInt32(Device[7][a].ToString(), 16);
                            if (j == 0xD300)
                            {
                                {
                                    string[] GLP = GetLinkProfileData("DS300", NowApp);
                                    // Example: focus moves from appA to appB, and Profile3LinkName
                                    // is "appB" with Profile3LinkON "TRUE". GLP is then
                                    // {"appB","TRUE","3"} and the report carries byte 3 to the
                                    // device's list-1 path; on the next tick CurrentApp is "appB"
                                    // and nothing is resent.
                                    if (GLP[1] == "TRUE")
                                    {
                                        if (CurrentApp != NowApp)
                                        {
                                            byte[] FW = { 0x0C, 0xC4, 0x07, System.Convert.ToByte(GLP[2]) };
                                            Functions.SetFeature(FW, Device[1][a], 9);
                                        }
                                    }
                                    else CurrentApp = GLP[0];
                                }
                            }
                            if (Device[0].Count - 1 == a)
                                CurrentApp = NowApp;//記錄最後套用程式
                        }
                    }
                }
            }
            catch (SystemException) { }
        }

        /// <summary>
        /// Makes sure the model's subkey exists, then checks ProfileNLinkName and ProfileNLinkON
        /// for N from 0 to 9 in order. It returns {name, on, N} for the first name equal to
        /// AppName, so when two profiles name the same program the lower number wins. A missing
        /// value makes ToString throw; the catch moves on to the next profile, and no match returns
        /// three empty strings.
        /// </summary>
        private string[] GetLinkProfileData(string ModelName, string AppName)
        {
            RegistryKey Registry1 = Registry.CurrentUser;
            Registry1 = Registry1.OpenSubKey("Software", true).CreateSubKey("PELRAVEL");
            Registry1 = Microsoft.Win32.Registry.CurrentUser;
            Registry1 = Registry1.OpenSubKey("Software", true).OpenSubKey("PELRAVEL", true).CreateSubKey("GAMING MOUSE");
            Registry1 = Microsoft.Win32.Registry.CurrentUser;
            Registry1 = Registry1.OpenSubKey("Software", true).OpenSubKey("PELRAVEL", true).OpenSubKey("GAMING MOUSE", true).CreateSubKey(ModelName);
            Registry1 = Microsoft.Win32.Registry.CurrentUser;
            // Reopened without write access, which is enough for the GetValue calls below.
            Registry1 = Registry1.OpenSubKey("Software", true).OpenSubKey("PELRAVEL", true).OpenSubKey("GAMING MOUSE", true).OpenSubKey(ModelName);
            String[] Link = new String[] { "", "", "" };
            try
            {
                Link[0] = Registry1.GetValue("Profile0LinkName").ToString();
                Link[1] = Registry1.GetValue("Profile0LinkON").ToString();
                Link[2] = "0";
                if (Link[0] == AppName)
                {
                    return Link;
                }
                else Link = new String[] { "", "", "" };
            }
            catch (SystemException) { }
            try
            {
                Link[0] = Registry1.GetValue("Profile1LinkName").ToString();
                Link[1] = Registry1.GetValue("Profile1LinkON").ToString();
                Link[2] = "1";
                if (Link[0] == AppName)
                {
                    return Link;
                }
                else Link = new String[] { "", "", "" };
            }
            catch (SystemException) { }
            try
            {
                Link[0] = Registry1.GetValue("Profile2LinkName").ToString();
                Link[1] = Registry1.GetValue("Profile2LinkON").ToString();
                Link[2] = "2";
                if (Link[0] == AppName)
                {
                    return Link;
                }
                else Link = new String[] { "", "", "" };
            }
            catch (SystemException) { }
            try
            {
                Link[0] = Registry1.GetValue("Profile3LinkName").ToString();
                Link[1] = Registry1.GetValue("Profile3LinkON").ToString();
                Link[2] = "3";
                if (Link[0] == AppName)
                {
                    return Link;
                }
                else Link = new String[] { "", "", "" };
            }
            catch (SystemException) { }
            try
            {
                Link[0] = Registry1.GetValue("Profile4LinkName").ToString();
                Link[1] = Registry1.GetValue("Profile4LinkON").ToString();
                Link[2] = "4";
                if (Link[0] == AppName)
                {
                    return Link;
                }
                else Link = new String[] { "", "", "" };
            }
            catch (SystemException) { }
            try
            {
                Link[0] = Registry1.GetValue("Profile5LinkName").ToString();
                Link[1] = Registry1.GetValue("Profile5LinkON").ToString();
                Link[2] = "5";
                if (Link[0] == AppName)
                {
                    return Link;
                }
                else Link = new String[] { "", "", "" };
            }
            catch (SystemException) { }
            try
            {
                Link[0] = Registry1.GetValue("Profile6LinkName").ToString();
                Link[1] = Registry1.GetValue("Profile6LinkON").ToString();
                Link[2] = "6";
                if (Link[0] == AppName)
                {
                    return Link;
                }
                else Link = new String[] { "", "", "" };
            }
            catch (SystemException) { }
            try
            {
                Link[0] = Registry1.GetValue("Profile7LinkName").ToString();
                Link[1] = Registry1.GetValue("Profile7LinkON").ToString();
                Link[2] = "7";
                if (Link[0] == AppName)
                {
                    return Link;
                }
                else Link = new String[] { "", "", "" };
            }
            catch (SystemException) { }
            try
            {
                Link[0] = Registry1.GetValue("Profile8LinkName").ToString();
                Link[1] = Registry1.GetValue("Profile8LinkON").ToString();
                Link[2] = "8";
                if (Link[0] == AppName)
                {
                    return Link;
                }
                else Link = new String[] { "", "", "" };
            }
            catch (SystemException) { }
            try
            {
                Link[0] = Registry1.GetValue("Profile9LinkName").ToString();
                Link[1] = Registry1.GetValue("Profile9LinkON").ToString();
                Link[2] = "9";
                if (Link[0] == AppName)
                {
                    return Link;
                }
            }
            catch (SystemException) { }
            Link = new String[] { "", "", "" };
            return Link;
        }
        /// <summary>
        /// Starts a fresh LinkFunction thread each second without waiting for the previous one.
        /// </summary>
        private void LinkToProgram_Tick(object sender, EventArgs e)
        {
            Link = new Thread(LinkFunction);
            Link.Start();
        }

        #endregion

        #region DS300OSD

        /// <summary>
        /// Hides the overlay, clears its background and drops Topmost; stopping the timer makes it
        /// fire once per restart.
        /// </summary>
        private void OSD_Tick(object sender, EventArgs e)
        {
            OSDTimer.Stop();
            GRID.Visibility = System.Windows.Visibility.Hidden;
            this.Background = null;
            Topmost = false;
        }

        /// <summary>
        /// Resetting Topmost to false first makes the true assignment a real change, so it is
        /// applied again even when the window was already topmost.
        /// </summary>
        private void BringOSDToFront()
        {
            Topmost = false; Topmost = true;
        }

        /// <summary>
        /// Decodes the same ten-digit string as WndProc: the tail A303 shows the DPI level with X
        /// and Y, A203 shows the profile, and A503 calls Functions.DS300SRunApp. Any other tail
        /// changes nothing.
        /// </summary>
        private void DS300OSD(ArrayList[] Data)
        {
            string StrData = string.Format("{0:X10}", Data[3][0]);
            if (StrData.Length > 10)
                StrData = StrData.Substring(StrData.Length - 10, 10);
            if (StrData.Length > 4)
            {
                if (StrData.Substring(StrData.Length - 4, 4) == "A303")
                {
                    BringOSDToFront();
                    LabelSet.BackGround(this, new Uri("pack://application:,,,/Resources/OSD/OSD_BG.png"));
                    GRID.Visibility = System.Windows.Visibility.Visible;
                    Profile.Visibility = System.Windows.Visibility.Hidden;
                    // Digits 4 to 5, read as decimal, map 0 to 3 onto "DPI 1" to "DPI 4"; any
                    // other value leaves the previous text.
                    switch (System.Convert.ToInt16(StrData.Substring(4, 2)))
                    {
                        case 0:
                            FLV.Content = "DPI 1";
                            break;
                        case 1:
                            FLV.Content = "DPI 2";
                            break;
                        case 2:
                            FLV.Content = "DPI 3";
                            break;
                        case 3:
                            FLV.Content = "DPI 4";
                            break;
                    }
                    FLV.Visibility = System.Windows.Visibility.Visible;
                    X.Visibility = System.Windows.Visibility.Visible;
                    Y.Visibility = System.Windows.Visibility.Visible;
                    // X comes from digits 2 to 3 and Y from digits 0 to 1, read as hex and
                    // multiplied by 50. Example: "0A0C01A303" gives X:600, Y:500 and "DPI 2".
                    X.Content = "X:" + System.Convert.ToInt32(StrData.Substring(2, 2), 16) * 50;
                    Y.Content = "Y:" + System.Convert.ToInt32(StrData.Substring(0, 2), 16) * 50;
                }
                else if (StrData.Substring(StrData.Length - 4, 4) == "A203")
                {
                    BringOSDToFront();
                    LabelSet.BackGround(this, new Uri("pack://application:,,,/Resources/OSD/OSD_BG.png"));
                    GRID.Visibility = System.Windows.Visibility.Visible;
                    FLV.Visibility = System.Windows.Visibility.Hidden;
                    X.Visibility = System.Windows.Visibility.Hidden;
                    Y.Visibility = System.Windows.Visibility.Hidden;
                    Profile.Visibility = System.Windows.Visibility.Visible;
                    // Values 0 to 3 map onto "Profile 1" to "Profile 4"; any other value leaves
                    // the previous text.
                    switch (System.Convert.ToInt32(StrData.Substring(4, 2)))
                    {
                        case 0:
                            Profile.Content = "Profile 1";
                            break;
                        case 1:
                            Profile.Content = "Profile 2";
                            break;
                        case 2:
                            Profile.Content = "Profile 3";
                            break;
                        case 3:
                            Profile.Content = "Profile 4";
                            break;

                    }
                }
                else if (StrData.Substring(StrData.Length - 4, 4) == "A503")
                    Functions.DS300SRunApp(System.Convert.ToInt32(StrData.Substring(4, 2)), System.Convert.ToInt32(StrData.Substring(2, 2)), true);
            }
        }
        #endregion
    }
}
