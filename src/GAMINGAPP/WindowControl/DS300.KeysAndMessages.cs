/*
 * Turns a button's stored action bytes into a display label, applies actions picked from the
 * button-assignment menus, and handles window messages for macro recording and for profile or DPI
 * changes reported to this window. LoadKey dispatches on the first byte as the action type and
 * reads the later bytes as sub-codes. For macros it reads the name from the shared
 * EEPROM.EEPROMAddress.ProfileAllData buffer at an offset built from NowProfile and the button
 * number. The menu handler saves a choice, then reloads the main control page and calls EnWrite.
 * WndProc is hooked in Window_Loaded, which also starts the background loader and then disables
 * the window.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;

namespace GAMINGAPP.WindowControl
{
    /// <summary>
    /// DS300.xaml 的互動邏輯
    /// </summary>
    public partial class DS300 : Window
    {
        /// <summary>
        /// Returns the label for one button action. Data1 selects the action type, and Data2 to
        /// Data5 carry parameters whose meaning differs per type. ButtonNum, together with
        /// NowProfile, is used only for macro names and run-app labels. Codes that match no case
        /// fall through to the final empty string, so callers get "" for unknown combinations.
        /// </summary>
        private string LoadKey(byte Data1, byte Data2, byte Data3, byte Data4, byte Data5, int ButtonNum)
        {
            // Key receives the arrays returned by GetKeyData. Element 0 is the display name, and
            // an empty element 0 means nothing is added for that byte.
            string[] Key;
            switch (Data1)
            {
                case 0://No action
                    switch (Data2)
                    {
                        case 0:
                            return MainPage.Language.Text640;
                        case 1:
                            return MainPage.Language.Text641;
                    }
                    break;
                case 1://mouse
                    switch (Data2)
                    {
                        // Mouse code 0x03 gets no label and ends with the empty string at the end
                        // of the method.
                        case 0x03:
                            break;
                        case 0x01://Left
                            return MainPage.Language.Text500;
                        case 0x02://RIGHT
                            return MainPage.Language.Text501;
                        case 0x04://Middle
                            return MainPage.Language.Text502;
                        case 0x08://Previous
                            return MainPage.Language.Text504;
                        case 0x10://Next
                            return MainPage.Language.Text503;
                    }
                    break;
                case 2://KeyBoard
                    string c;
                    string KeyName;
                    // Data2 is a modifier bit mask. It is written as an 8-character binary string
                    // so each bit can be tested by position, with index 7 the lowest bit. Example:
                    // Data2 = 5 gives "101", padded to "00000101", so index 7 (Ctrl) and index 5
                    // (Alt) are set.
                    c = Convert.ToString(Data2, 2);
                    while (c.Length < 8)
                    {
                        c = "0" + c;
                    }
                    KeyName = "";
                    // Bit 0 is Ctrl. When only Ctrl and a single key in Data3 are present, six
                    // Data3 values return a dedicated label instead of a composed string. Any
                    // other key with Ctrl continues below and builds "Ctrl" plus the key names.
                    if (c.Substring(7, 1) == "1")
                    {
                        if (Data3 != 0 && Data4 == 0 && Data5 == 0)
                        {
                            if (Data3 == 87)
                            {
                                return MainPage.Language.Text143;
                            }
                            else if (Data3 == 86)
                            {
                                return MainPage.Language.Text144;
                            }
                            else if (Data3 == 27)
                            {
                                return MainPage.Language.Text145;
                            }
                            else if (Data3 == 6)
                            {
                                return MainPage.Language.Text146;
                            }
                            else if (Data3 == 25)
                            {
                                return MainPage.Language.Text147;
                            }
                            else if (Data3 == 29)
                            {
                                return MainPage.Language.Text148;
                            }
                        }
                        KeyName += "Ctrl";
                    }
                    // Bits 1, 2 and 3 add Shift, Alt and Win in that order, and bits 4 to 7 are
                    // ignored. "+ " is prefixed only when a name is already present. Example:
                    // Data2 = 3 gives "Ctrl+ Shift", while Data2 = 2 gives just "Shift".
                    if (c.Substring(6, 1) == "1")
                    {
                        if (KeyName != "")
                        {
                            KeyName += "+ Shift";
                        }
                        else
                        {
                            KeyName += "Shift";
                        }
                    }
                    if (c.Substring(5, 1) == "1")
                    {
                        if (KeyName != "")
                        {
                            KeyName += "+ Alt";
                        }
                        else
                        {
                            KeyName += "Alt";
                        }
                    }
                    if (c.Substring(4, 1) == "1")
                    {
                        if (KeyName != "")
                        {
                            KeyName += "+ Win";
                        }
                        else
                        {
                            KeyName += "Win";
                        }
                    }
                    // Data3, Data4 and Data5 are up to three key codes looked up by name, and each
                    // non-empty name is joined with " + ". Example: Data2 = 1 with Data3 naming A,
                    // and Data4 and Data5 naming nothing, gives "Ctrl + A". With no modifier bits
                    // and no named keys the result is the empty string.
                    Key = MainPage.Macro.GetKeyData(Data3, false);
                    if (Key[0] != "")
                    {
                        if (KeyName != "")
                        {
                            KeyName = KeyName + " + " + Key[0];
                        }
                        else
                        {
                            KeyName += Key[0];
                        }
                    }
                    Key = MainPage.Macro.GetKeyData(Data4, false);
                    if (Key[0] != "")
                    {
                        if (KeyName != "")
                        {
                            KeyName = KeyName + " + " + Key[0];
                        }
                        else
                        {
                            KeyName += Key[0];
                        }
                    }
                    Key = MainPage.Macro.GetKeyData(Data5, false);
                    if (Key[0] != "")
                    {
                        if (KeyName != "")
                        {
                            KeyName = KeyName + " + " + Key[0];
                        }
                        else
                        {
                            KeyName += Key[0];
                        }
                    }
                    return KeyName;
                // Consumer labels use Data3 to choose a group and Data2 to choose the entry within
                // it. A pair not listed breaks out and returns the empty string.
                case 3://Consumer
                    switch (Data3)
                    {
                        case 0x00:
                            switch (Data2)
                            {
                                case 233:
                                    return MainPage.Language.Text523;
                                case 234:
                                    return MainPage.Language.Text524;
                                case 205:
                                    return MainPage.Language.Text519;
                                case 183:
                                    return MainPage.Language.Text520;
                                case 181:
                                    return MainPage.Language.Text521;
                                case 182:
                                    return MainPage.Language.Text522;
                                case 226:
                                    return MainPage.Language.Text525;
                            }
                            break;
                        case 0x01:
                            switch (Data2)
                            {
                                case 146:
                                    return MainPage.Language.Text526;
                                case 148:
                                    return MainPage.Language.Text527;
                                case 138:
                                    return MainPage.Language.Text517;
                                case 131:
                                    return MainPage.Language.Text518;
                            }
                            break;
                        case 0x02:
                            switch (Data2)
                            {
                                case 35:
                                    return MainPage.Language.Text516;
                            }
                            break;
                    }
                    break;
                // For mouse-click actions, Data2 picks the button and Data3 is shown in brackets
                // after it. Data2 = 1 has a label only when Data3 is 2. Example: Data2 = 4 with
                // Data3 = 10 yields Text512 followed by "[M]->Wheel Click[10]".
                case 4://Mouse Click
                    switch (Data2)
                    {
                        case 3:
                            break;
                        case 1:
                            switch (Data3)
                            {
                                case 2:
                                    return MainPage.Language.Text653;
                            }
                            break;
                        case 2:
                            return string.Concat(MainPage.Language.Text512, "[M]->", "Right Click", "[", Data3, "]");
                        case 4:
                            return string.Concat(MainPage.Language.Text512, "[M]->", "Wheel Click", "[", Data3, "]");
                        case 16:
                            return string.Concat(MainPage.Language.Text512, "[M]->", "Browser Forward", "[", Data3, "]");
                        case 8:
                            return string.Concat(MainPage.Language.Text512, "[M]->", "Browser Back", "[", Data3, "]");
                    }
                    break;
                case 5://KeyBoard Key
                    // Data2 is the key code, looked up with the second argument true, and Data3 is
                    // appended in brackets the same way as the mouse-click labels.
                    Key = MainPage.Macro.GetKeyData(Data2, true);
                    return string.Concat(MainPage.Language.Text512, "[KB]->", Key[0], "[", Data3, "]");
                case 6://Macro
                    // The macro name comes from the profile buffer, not from the Data bytes. Each
                    // button owns a 512-byte block starting at offset 1024, with eight buttons per
                    // profile. Byte 5 of the block holds the name length in bytes, and up to 46
                    // bytes of text follow from byte 6. Example: ButtonNum 2 in profile 1 gives
                    // 1024 + 512 * 10 = 6144, so the length is at 6149 and the text starts at
                    // 6150.
                    byte[] b = new byte[46];

                    int NameLength = EEPROM.EEPROMAddress.ProfileAllData[1024 + 512 * (ButtonNum + NowProfile * 8) + 5];

                    // A zero length shows only the macro label, without a bracketed name.
                    if (NameLength == 0)
                    {
                        return MainPage.Language.Text509;
                    }
                    // Halving turns the byte count into a character count, because
                    // Encoding.Unicode uses two bytes per UTF-16 code unit. The 46 bytes decode to
                    // 23 characters.
                    NameLength /= 2;
                    for (int i = 0; i < b.Length; i++)
                    {
                        b[i] = EEPROM.EEPROMAddress.ProfileAllData[1024 + 512 * (ButtonNum + NowProfile * 8) + i + 6];
                    }
                    // If the stored length exceeds the 23 decoded characters, Substring throws
                    // ArgumentOutOfRangeException, which is a SystemException. The label then
                    // falls back to the bare macro text instead of failing.
                    try
                    {
                        return MainPage.Language.Text509 + "[" + Encoding.Unicode.GetString(b).Substring(0, NameLength) + "]";
                    }
                    catch (SystemException)
                    {
                        return MainPage.Language.Text509;
                    }
                // Types 7 to 12, 23 and 24 need no parameters and map straight to one label each.
                case 7://Multi(+)
                    return MainPage.Language.Text651;
                case 8://Multi(-)
                    return MainPage.Language.Text652;
                case 9://Multi Toggle
                    return MainPage.Language.Text505;
                case 0x0A://Multi Repeat
                    return MainPage.Language.Text506;
                case 0x0B://DPI UP
                    return MainPage.Language.Text542;
                case 0x0C://DPI DN
                    return MainPage.Language.Text543;
                // Data2 0 and 1 have fixed labels, and Data2 4 uses Data3 to pick one of five mode
                // labels. Every other value returns the empty string.
                case 13://multimedia key
                    switch (Data2)
                    {
                        case 0://loop
                            return MainPage.Language.Text536;
                        case 1://Display
                            return MainPage.Language.Text537;
                        case 04://Mode
                            switch (Data3)
                            {
                                case 0://lightsource
                                    return MainPage.Language.Text531;
                                case 1://polling rate
                                    return MainPage.Language.Text532;
                                case 2://MDA/Scorll Lock
                                    return MainPage.Language.Text533;
                                case 3://DPI Sync
                                    return MainPage.Language.Text534;
                                case 4:
                                    return MainPage.Language.Text535;
                            }
                            return "";
                    }
                    return "";
                // Types 14 and 16 to 21 return the empty string, the same as unmatched codes.
                case 14://Console command
                    return "";
                case 15://Run App
                    // The run-app label comes from DS300SRunApp for the current profile and this
                    // button, and element 1 of its result is the text shown.
                    return MainPage.Functions.DS300SRunApp(NowProfile, ButtonNum, false)[1];
                case 16://Profile Switch
                    return "";
                case 17://DPI Switch
                    return "";
                case 18://WindowsButton
                    return "";
                case 19://DPI Sync
                    return "";
                case 20://MacroSequentialNext
                    return "";
                case 21://MacroSequentialBack
                    return "";
                case 22://Shortcut key
                    // Shortcut keys cover Data2 values 0 to 3, and the default branch returns the
                    // empty string directly.
                    switch (Data2)
                    {
                        case 0:
                            return MainPage.Language.Text538;
                        case 1:
                            return MainPage.Language.Text539;
                        case 2:
                            return MainPage.Language.Text540;
                        case 3:
                            return MainPage.Language.Text541;
                        default:
                            return "";
                    }
                case 24: //Surround Sound
                    return MainPage.Language.Text515;
                case 23: //Green Power
                    return MainPage.Language.Text507;
                case 0xff://Disable
                    return MainPage.Language.Text508;
            }
            return "";
        }
        /// <summary>
        /// Handles a click on any item in the button-assignment menus. After finding the top item,
        /// it may reject the choice with a warning. Otherwise it opens a dialog for keyboard
        /// macros, macros or app links, or stores the action with SaveKeySetting. It then reloads
        /// the main control page and calls EnWrite. Cancelling any dialog returns before anything
        /// is saved or reloaded.
        /// </summary>
        private void PathMenu_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            MenuItem item = (MenuItem)sender;
            // Name starts as the clicked header and is compared with localized texts, so menu
            // headers and MainPage.Language strings must match exactly for a branch to be chosen.
            string Name = item.Header.ToString();
            string ParentName = "";
            // This walks up at most five menu levels to the top item whose parent is the Menu, and
            // item.Name there identifies the button. ParentName ends as the header of the
            // level just below the top. For an item directly under the top, that is the clicked
            // header itself.
            for (int i = 0; i < 5; i++)
            {
                if (item.Parent is MenuItem)
                {
                    ParentName = item.Header.ToString();
                    item = (MenuItem)item.Parent;
                }
                // The branch below runs only once the top item is reached, and it ends the loop by
                // break or return. An item deeper than five levels never reaches it, so the click
                // does nothing.
                if (item.Parent is System.Windows.Controls.Menu)
                {
                    // CheckLeftButton receives the header below the top and the top item's name. A
                    // true result shows warning Text135 and stops without saving.
                    if (CheckLeftButton(ParentName, item.Name))
                    {
                        Warning DialogTemp = new Warning(MainPage.Language.Text135, true);
                        DialogTemp.Owner = this;
                        DialogTemp.ShowDialog();
                        return;
                    }
                    // The keyboard macro dialog gets the button byte and the current profile. On
                    // OK this branch skips SaveKeySetting and goes straight to the reload and
                    // EnWrite.
                    if (Name == MainPage.Language.Text010)
                    {
                        //keyboard macro
                        Keyboard KB = new Keyboard(GetButtonByte(item.Name), NowProfile);
                        KB.Owner = this;
                        if (!KB.ShowDialog().Value)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (ParentName == MainPage.Language.Text156)
                        {
                            // The Macro dialog takes the top item's name with every "B" removed as
                            // its button identifier. After OK, Name is replaced by the submenu
                            // header, so SaveKeySetting receives that header instead of the
                            // clicked entry.
                            Macro Mc = new Macro(item.Name.Replace("B", ""), NowProfile);
                            Mc.Owner = this;
                            if (!Mc.ShowDialog().Value)
                            {
                                return;
                            }
                            Name = ParentName;
                        }
                        else if (ParentName == MainPage.Language.Text149)
                        {
                            // SelectLinkFile returns a path in element 0 and a name in element 1,
                            // and an empty path means nothing was chosen. Both values are stored
                            // with SetRegSetting under keys built from the profile and button
                            // name. Example: profile 1 and button B3 give "Profile1B3App" and
                            // "Profile1B3AppName".
                            string[] temp = MainPage.WinFormControls.SelectLinkFile(false);
                            if (temp[0] == "")
                            {
                                return;
                            }
                            else
                            {
                                SetRegSetting("Profile" + NowProfile + item.Name + "App", temp[0]);
                                SetRegSetting("Profile" + NowProfile + item.Name + "AppName", temp[1]);
                            }
                        }
                        SaveKeySetting(Name, GetButtonByte(item.Name));
                    }
                    // After each accepted change, including the keyboard macro case, the page is
                    // reloaded and EnWrite is called. The break then leaves the level walk.
                    LoadMainControlPage();
                    EnWrite();
                    break;
                }
            }
        }
        /// <summary>
        /// Hook added in Window_Loaded that sees every message sent to this window. Message 0xff
        /// adds a recorded step to the macro list. Message 0xffff carries a profile index in wParam
        /// and a DPI stage in lParam, each skipped when -1, and is then passed on to the first
        /// owned window. It always returns zero and never sets handled, so every message keeps its
        /// normal processing.
        /// </summary>
        private IntPtr WndProc(IntPtr hwnd, int Msg, IntPtr wParam, IntPtr lParam, ref Boolean handled)
        {
            // Recording runs only while RecordButton is disabled and mouseisinicon is false, and
            // it also requires MacroRadio to be checked.
            if ((Msg == 0xff) && !RecordButton.IsEnabled && !mouseisinicon)
            {
                if (MacroRadio.IsChecked == true)
                {
                    // GetRawData parses lParam. Result[0][1] is the input type and Result[0][2]
                    // the device handle. The first GetRawInputDeviceInfo call, with a null buffer,
                    // only fills dwSize, so the second call gets a buffer of that size. The buffer
                    // is freed as soon as the string is copied out.
                    var Result = MainPage.Functions.GetRawData(lParam);
                    uint dwSize = 0;
                    MainPage.RawHIDInput.GetRawInputDeviceInfo((System.IntPtr)Result[0][2], 0x20000007, IntPtr.Zero, ref dwSize);
                    IntPtr pData = Marshal.AllocHGlobal((int)dwSize);
                    MainPage.RawHIDInput.GetRawInputDeviceInfo((System.IntPtr)Result[0][2], 0x20000007, pData, ref dwSize);
                    string deviceName = Marshal.PtrToStringAnsi(pData);
                    Marshal.FreeHGlobal(pData);
                    deviceName = deviceName.ToUpper();
                    int type = Convert.ToInt32(Result[0][1]);
                    switch (type)
                    {
                        case 0://MousePage Input
                        case 1://KeyboardPage Input
                            // RecordMacro turns the message into a step, and a null No means the
                            // message produced no step, so nothing is added.
                            KeyData = MainPage.Macro.RecordMacro(hwnd, Msg, wParam, lParam);
                            if (KeyData.No != null)
                            {
                                // With ADT checked, the delay returned by RecordMacro is kept.
                                // Otherwise DDT uses the fixed DelayTime text, and IGT uses zero.
                                // Whatever the source, any delay above 60000 is capped at 60000.
                                if (!(bool)ADT.IsChecked)
                                {
                                    if ((bool)DDT.IsChecked)
                                    {
                                        KeyData.Delay = DelayTime.Text;
                                    }
                                    else if ((bool)IGT.IsChecked)
                                    {
                                        KeyData.Delay = "0";
                                    }
                                }
                                if (Convert.ToInt32(KeyData.Delay) > 60000)
                                {
                                    KeyData.Delay = "60000";
                                }

                                // The delay measured up to this event is stored on the currently
                                // selected step, as the wait after it. The very first step of an
                                // empty list gets a delay of 0. With steps but none selected, the
                                // last step is selected first, as after an append.
                                if (MacroListView.SelectedIndex == -1) MacroListView.SelectedIndex = MainPage.Macro.MacroList.Count - 1;
                                if (MainPage.Macro.MacroList.Count > 0)
                                {
                                    MainPage.Macro.MacroList[MacroListView.SelectedIndex].Delay = KeyData.Delay;
                                }
                                else
                                {
                                    KeyData.Delay = "0";
                                }
                                // In insert mode the new step goes in front of the selected step,
                                // and the selection moves to index + 1, the step that was selected
                                // before. Example: with index 1 selected, the new step becomes
                                // index 1 and the selection moves to index 2. An empty list turns
                                // insert mode off and appends instead.
                                if ((bool)Insert.IsChecked)
                                {
                                    if (MainPage.Macro.MacroList.Count == 0)
                                    {
                                        Insert.IsChecked = false;
                                        MainPage.Macro.MacroList.Add(KeyData);
                                        // Setting ItemsSource to null and back makes the ListView
                                        // rebuild its items from the current MacroList contents.
                                        MacroListView.ItemsSource = null;
                                        MacroListView.ItemsSource = MainPage.Macro.MacroList;
                                        MacroListView.SelectedIndex = MainPage.Macro.MacroList.Count - 1;
                                        MacroListView.ScrollIntoView(MainPage.Macro.MacroList[MacroListView.SelectedIndex]);
                                    }
                                    else
                                    {
                                        int Index = MacroListView.SelectedIndex;
                                        MainPage.Macro.MacroList.Insert(MacroListView.SelectedIndex, KeyData);
                                        MacroListView.ItemsSource = null;
                                        MacroListView.ItemsSource = MainPage.Macro.MacroList;
                                        MacroListView.SelectedIndex = Index + 1;
                                        MacroListView.ScrollIntoView(MainPage.Macro.MacroList[MacroListView.SelectedIndex]);
                                    }
                                }
                                else
                                {
                                    MainPage.Macro.MacroList.Add(KeyData);
                                    MacroListView.ItemsSource = null;
                                    MacroListView.ItemsSource = MainPage.Macro.MacroList;
                                    MacroListView.SelectedIndex = MainPage.Macro.MacroList.Count - 1;
                                    MacroListView.ScrollIntoView(MainPage.Macro.MacroList[MacroListView.SelectedIndex]);
                                }
                                // When the list holds exactly 115 steps after this event, MacroX
                                // is enabled and the macro is saved. If no macro file is selected,
                                // an empty NewMacro.mcm is written to MacroFolder, overwriting any
                                // existing one. The file list is then refreshed and that file is
                                // selected before macrodatasave runs.
                                if (MacroListView.Items.Count == 115)
                                {
                                    MacroX.IsEnabled = true;
                                    if (MacroListViewII.SelectedIndex == -1)
                                    {
                                        File.WriteAllLines(MacroFolder + "NewMacro.mcm", new string[] { });
                                        ListMacro();
                                        for (int i = 0; i < MacroListViewII.Items.Count; i++)
                                        {
                                            if ("NewMacro.mcm" == (string)MacroListViewII.Items[i])
                                            {
                                                MacroListViewII.SelectedIndex = i;
                                                MacroListViewII.ScrollIntoView(MacroListViewII.Items[i]);
                                                break;
                                            }
                                        }
                                    }
                                    macrodatasave();
                                }
                            }
                            break;
                    }
                }
            }
            // CheckBox_Checked is detached from Link during the profile handling, so changes made
            // while the pages reload and the radios change do not run it. It is reattached before
            // the DPI part.
            if (Msg == 0xffff)
            {
                Link.Checked -= new RoutedEventHandler(CheckBox_Checked);
                if ((int)wParam != -1)
                {
                    // With ApplyButton disabled, the profile is switched directly. NowProfile is
                    // set, byte 25 of ProfileAllData gets 0x40 plus the index, and the matching
                    // radio is checked with Radio_Checked detached. Example: wParam 2 sets
                    // NowProfile to 2 and byte 25 to 0x42. Values outside 0 to 3 skip the switch
                    // but still reload the pages.
                    if (!ApplyButton.IsEnabled)
                    {
                        switch ((int)wParam)
                        {
                            case 0:
                                NowProfile = 0;
                                EEPROM.EEPROMAddress.ProfileAllData[3 * 8 + 1] = 0x40;
                                Profile1Radio.Checked -= new RoutedEventHandler(Radio_Checked);
                                Profile1Radio.IsChecked = true;
                                Profile1Radio.Checked += new RoutedEventHandler(Radio_Checked);
                                break;
                            case 1:
                                NowProfile = 1;
                                EEPROM.EEPROMAddress.ProfileAllData[3 * 8 + 1] = 0x41;
                                Profile2Radio.Checked -= new RoutedEventHandler(Radio_Checked);
                                Profile2Radio.IsChecked = true;
                                Profile2Radio.Checked += new RoutedEventHandler(Radio_Checked);
                                break;
                            case 2:
                                NowProfile = 2;
                                EEPROM.EEPROMAddress.ProfileAllData[3 * 8 + 1] = 0x42;
                                Profile3Radio.Checked -= new RoutedEventHandler(Radio_Checked);
                                Profile3Radio.IsChecked = true;
                                Profile3Radio.Checked += new RoutedEventHandler(Radio_Checked);
                                break;
                            case 3:
                                NowProfile = 3;
                                EEPROM.EEPROMAddress.ProfileAllData[3 * 8 + 1] = 0x43;
                                Profile4Radio.Checked -= new RoutedEventHandler(Radio_Checked);
                                Profile4Radio.IsChecked = true;
                                Profile4Radio.Checked += new RoutedEventHandler(Radio_Checked);
                                break;
                        }
                        LoadMainControlPage();
                        LoadPerformancePage();
                        LoadLightingPage();
                        DisWrite();
                    }
                    else
                    {
                        // With ApplyButton enabled, the user is asked first. On confirm SaveData
                        // runs, otherwise DisWrite runs. In both cases the radio for wParam is
                        // then checked with Radio_Checked still attached, unlike the branch above.
                        Warning temp = new Warning(MainPage.Language.Text228, false);
                        temp.Owner = this;
                        temp.ShowDialog();
                        if (temp.DialogResult == true)
                        {
                            SaveData();
                            switch ((int)wParam)
                            {
                                case 0:
                                    Profile1Radio.IsChecked = true;
                                    break;
                                case 1:
                                    Profile2Radio.IsChecked = true;
                                    break;
                                case 2:
                                    Profile3Radio.IsChecked = true;
                                    break;
                                case 3:
                                    Profile4Radio.IsChecked = true;
                                    break;
                            }
                        }
                        else
                        {
                            DisWrite();
                            switch ((int)wParam)
                            {
                                case 0:
                                    Profile1Radio.IsChecked = true;
                                    break;
                                case 1:
                                    Profile2Radio.IsChecked = true;
                                    break;
                                case 2:
                                    Profile3Radio.IsChecked = true;
                                    break;
                                case 3:
                                    Profile4Radio.IsChecked = true;
                                    break;
                            }
                        }
                    }
                }
                Link.Checked += new RoutedEventHandler(CheckBox_Checked);
                if ((int)lParam != -1)
                {
                    // The DPI stage is applied with Slider_ValueChanged detached, so setting the
                    // slider here does not run it. Each profile owns a 256-byte block. Byte 3 gets
                    // 0x40 plus the stage in both ProfileAllData and TempProfileAllData, and byte
                    // 4 + 2 * stage holds the slider value. Example: profile 1, stage 2 writes
                    // 0x42 at 259 and reads the slider from 264.
                    DPISlider.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(Slider_ValueChanged);
                    switch ((int)lParam)
                    {
                        case 0:
                            NowDPI = 0;
                            EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 3] = 0x40;
                            EEPROM.EEPROMAddress.TempProfileAllData[256 * NowProfile + 3] = 0x40;
                            DPISlider.Value = EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 4 + 2 * NowDPI];
                            // The shown DPI is the slider value times 50. Example: a slider value
                            // of 32 at stage 2 shows "DPI3:1600".
                            DPITEXT.Text = "DPI" + (NowDPI + 1) + ":" + DPISlider.Value * 50;
                            break;
                        case 1:
                            NowDPI = 1;
                            EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 3] = 0x41;
                            EEPROM.EEPROMAddress.TempProfileAllData[256 * NowProfile + 3] = 0x41;
                            DPISlider.Value = EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 4 + 2 * NowDPI];
                            DPITEXT.Text = "DPI" + (NowDPI + 1) + ":" + DPISlider.Value * 50;
                            break;
                        case 2:
                            NowDPI = 2;
                            EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 3] = 0x42;
                            EEPROM.EEPROMAddress.TempProfileAllData[256 * NowProfile + 3] = 0x42;
                            DPISlider.Value = EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 4 + 2 * NowDPI];
                            DPITEXT.Text = "DPI" + (NowDPI + 1) + ":" + DPISlider.Value * 50;
                            break;
                        case 3:
                            NowDPI = 3;
                            EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 3] = 0x43;
                            EEPROM.EEPROMAddress.TempProfileAllData[256 * NowProfile + 3] = 0x43;
                            DPISlider.Value = EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 4 + 2 * NowDPI];
                            DPITEXT.Text = "DPI" + (NowDPI + 1) + ":" + DPISlider.Value * 50;
                            break;
                    }

                    // When a profile is selected in the combo box, the first line of its .mdpf
                    // file is split on commas and field 3 is replaced with the new stage byte in
                    // decimal. The fields are rejoined into temp[0] and written back as the only
                    // line. Example: "a,b,c,64,e" with stage 1 becomes "a,b,c,65,e". Any further
                    // lines in the file are dropped.
                    if (ProfileComboBox.SelectedIndex != -1)
                    {
                        string[] temp = File.ReadAllLines(ProfileFolder + ProfileComboBox.Items[ProfileComboBox.SelectedIndex] + ".mdpf");
                        temp = temp[0].Split(',');
                        temp[3] = EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 3].ToString();
                        for (int i = 1; temp.Length > i; i++)
                        {
                            temp[0] += "," + temp[i];
                        }
                        File.WriteAllLines(ProfileFolder + ProfileComboBox.Items[ProfileComboBox.SelectedIndex] + ".mdpf", new string[] { temp[0] });
                    }
                    DPISlider.ValueChanged += new RoutedPropertyChangedEventHandler<double>(Slider_ValueChanged);
                }
                // The message is forwarded by PostMessage to the first window this one owns, with
                // NowProfile as both wParam and lParam rather than the received values.
                var WinEvent = OwnedWindows;
                if (WinEvent.Count > 0)
                {
                    MainPage.NativeMethods.PostMessage(new System.Windows.Interop.WindowInteropHelper(WinEvent[0]).Handle, Msg, (IntPtr)NowProfile, (IntPtr)NowProfile);
                    WinEvent = null;
                }
                else
                {
                    WinEvent = null;
                }
            }
            return IntPtr.Zero;
        }
        /// <summary>
        /// Runs when the window loads. It hooks WndProc, binds the three macro list columns to the
        /// Button, Action and Delay properties, and hides the five content panels. It then starts
        /// the BackgroundWorker that runs LoadDataProgress with progress reports and cancellation
        /// enabled, and disables the window right after starting it.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            PathUIString();
            // ApplyButton starts disabled, which WndProc treats as the case where a reported
            // profile switch is applied directly.
            ApplyButton.IsEnabled = false;
            MainPage.Macro.MacroCount = 1;
            MainPage.Macro.initKeyDatax();
            // The hook needs this window's handle, which exists by the time Loaded fires. Without
            // it, messages 0xff and 0xffff would not reach WndProc.
            HwndSource.FromHwnd(new System.Windows.Interop.WindowInteropHelper(this).Handle).AddHook(WndProc);
            T1.DisplayMemberBinding = new Binding("Button");
            T2.DisplayMemberBinding = new Binding("Action");
            T3.DisplayMemberBinding = new Binding("Delay");
            Support.Visibility = System.Windows.Visibility.Collapsed;
            Lightoption.Visibility = System.Windows.Visibility.Collapsed;
            MacroGrid.Visibility = System.Windows.Visibility.Collapsed;
            Performance.Visibility = System.Windows.Visibility.Collapsed;
            MainControl.Visibility = System.Windows.Visibility.Collapsed;
            BW.WorkerReportsProgress = true;
            BW.WorkerSupportsCancellation = true;

            // All three handlers are attached before RunWorkerAsync, so progress reports and
            // completion from the worker reach them from the start.
            BW.DoWork += new DoWorkEventHandler(LoadDataProgress);
            BW.ProgressChanged += new ProgressChangedEventHandler(ProgressChanged);
            BW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ProgressComplete);
            BW.RunWorkerAsync();
            this.IsEnabled = false;
            this.Activate();

        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the last pointer position for the drag check below, and copies the window's Top
        /// and Left into MainPage.Define on every move.
        /// </summary>
        private void Window_MouseMove(object sender, MouseEventArgs e)
        {
            WindowMouseXY = Mouse.GetPosition(this);
            MainPage.Define.Top = this.Top;
            MainPage.Define.Left = this.Left;
        }

        /// <summary>
        /// A window drag starts only when the pointer, as last recorded by Window_MouseMove, is
        /// within X ≤ 900 and Y ≤ 75. DragMove throws InvalidOperationException when the left
        /// button is no longer pressed, and that exception is caught and ignored.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if ((WindowMouseXY.X > 900d) || (WindowMouseXY.Y > 75d))
            {
                return;
            }
            try
            {
                DragMove();
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
