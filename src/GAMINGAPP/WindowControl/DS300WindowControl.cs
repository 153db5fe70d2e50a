/*
 * Handles the DS300 window's radio buttons and sliders. It keeps a 1024-byte in-memory image of
 * four 256-byte profiles (EEPROM.EEPROMAddress.ProfileAllData) in step with the device. A setting
 * lives at offset 256 * NowProfile + n, and some changes also go straight to the device as a short
 * feature report through MainPage.Functions.SetFeature. Radio_Checked switches pages and profiles,
 * and applies lighting presets. ColorRadioButton_Checked and Slider_ValueChanged edit the logo
 * colour and the performance values. Edits end in EnWrite. Page and profile switches reload every
 * page from the image and end in DisWrite.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;


namespace GAMINGAPP.WindowControl
{
    public partial class DS300 : Window {
        // 系統 // 
        private void Radio_Checked(object sender, RoutedEventArgs e) {
            // One handler serves every radio button, dispatched by the control's Name. While the
            // window is not active the event is ignored, so radio changes made at such times write
            // nothing and reload nothing.
            if (IsActive) {
                var Use = (RadioButton)sender;
                // The three preset branches each write one value to profile offsets 16 and 21,
                // both in the local image and on the device. In the six-byte report, the fifth
                // byte is the offset within the profile and the sixth is the value; the report
                // carries no profile number. These branches return early, ending with EnWrite and
                // skipping the page reload and DisWrite at the bottom.
                if (Use.Name == "iHigh") {
                    // The offset is relative to the current profile block, for example NowProfile
                    // 2 gives 512 + 16 = 528.
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 16] = 0xFF;
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 21] = 0xFF;
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 16, 0xFF }, MainPage.Define.HIDDevice, 9u);
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 21, 0xFF }, MainPage.Define.HIDDevice, 9u);
                    EnWrite();
                    return;
                } else if (Use.Name == "iMiddle") {
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 16] = 0x80;
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 21] = 0x80;
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 16, 0x80 }, MainPage.Define.HIDDevice, 9u);
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 21, 0x80 }, MainPage.Define.HIDDevice, 9u);
                    EnWrite();
                    return;
                } else if (Use.Name == "iLow") {
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 16] = 30;
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 21] = 30;
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 16, 30 }, MainPage.Define.HIDDevice, 9u);
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 21, 30 }, MainPage.Define.HIDDevice, 9u);
                    EnWrite();
                    return;
                }else if (Use.Name == "LSt") {
                    // Offsets 15 and 20 are set to 1 only for the check boxes that are checked. An
                    // unchecked box leaves its byte as it was, both in the image and on the
                    // device.
                    if (LOGO.IsChecked == true) {
                        EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 15] = 1;
                        MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 15, 1 }, MainPage.Define.HIDDevice, 9u);
                    }
                    if (DPI.IsChecked == true) {
                        MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 20, 1 }, MainPage.Define.HIDDevice, 9u);
                        EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 20] = 1;
                    }
                    EnWrite();
                    return;
                } else if (Use.Name == "LBRS") {
                    // LBRS, LBRM and LBRF write 3, 2 and 1 respectively to offsets 12, 13 and 14.
                    // Each of them, unlike LSt, marks offsets 15 and 20 with 2 for whichever of
                    // LOGO and DPI is checked. Here the device is written before the image; both
                    // end with the same values.
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 12, 3 }, MainPage.Define.HIDDevice, 9u);
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 13, 3 }, MainPage.Define.HIDDevice, 9u);
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 14, 3 }, MainPage.Define.HIDDevice, 9u);
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 12] = 3;
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 13] = 3;
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 14] = 3;
                    if (LOGO.IsChecked == true) {
                        MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 15, 2 }, MainPage.Define.HIDDevice, 9u);
                        EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 15] = 2;
                    }
                    if (DPI.IsChecked == true) {
                        MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 20, 2 }, MainPage.Define.HIDDevice, 9u);
                        EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 20] = 2;
                    }
                    EnWrite();
                    return;
                } else if (Use.Name == "LBRM") {
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 12, 2 }, MainPage.Define.HIDDevice, 9u);
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 13, 2 }, MainPage.Define.HIDDevice, 9u);
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 14, 2 }, MainPage.Define.HIDDevice, 9u);
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 12] = 2;
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 13] = 2;
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 14] = 2;
                    if (LOGO.IsChecked == true) {
                        MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 15, 2 }, MainPage.Define.HIDDevice, 9u);
                        EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 15] = 2;
                    }
                    if (DPI.IsChecked == true) {
                        MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 20, 2 }, MainPage.Define.HIDDevice, 9u);
                        EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 20] = 2;
                    }
                    EnWrite();
                    return;
                } else if (Use.Name == "LBRF") {
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 12, 1 }, MainPage.Define.HIDDevice, 9u);
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 13, 1 }, MainPage.Define.HIDDevice, 9u);
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 14, 1 }, MainPage.Define.HIDDevice, 9u);
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 12] = 1;
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 13] = 1;
                    EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 14] = 1;
                    if (LOGO.IsChecked == true) {
                        MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 15, 2 }, MainPage.Define.HIDDevice, 9u);
                        EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 15] = 2;
                    }
                    if (DPI.IsChecked == true) {
                        MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 20, 2 }, MainPage.Define.HIDDevice, 9u);
                        EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 20] = 2;
                    }
                    EnWrite();
                    return;
                } else if (Use.Name == "MainRadio") { /* Setting Choice */
                    // The page branches hide the other grids and show one. They do not return, so
                    // they fall through to the page reload and DisWrite at the end of the handler.
                    MainPage.Functions.SetGridENVi(MacroGrid, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(Lightoption, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(Support, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(Performance, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(MainControl, true, Visibility.Visible);
                } else if (Use.Name == "PerforRadio") {
                    MainPage.Functions.SetGridENVi(MainControl, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(MacroGrid, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(Lightoption, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(Support, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(Performance, true, Visibility.Visible);
                } else if (Use.Name == "MacroRadio") {
                    MacroX.IsEnabled = true;
                    macrodatasave();
                    MainPage.Functions.SetGridENVi(MainControl, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(Lightoption, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(Support, false, Visibility.Hidden);
                    // Performance is made visible along with MacroGrid here, while the other page
                    // branches show a single grid.
                    MainPage.Functions.SetGridENVi(Performance, true, Visibility.Visible);
                    MainPage.Functions.SetGridENVi(MacroGrid, true, Visibility.Visible);
                } else if (Use.Name == "LightRadio") {
                    MainPage.Functions.SetGridENVi(MainControl, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(Support, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(Performance, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(MacroGrid, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(Lightoption, true, Visibility.Visible);
                } else if (Use.Name == "SupportRadio") {
                    MainPage.Functions.SetGridENVi(MainControl, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(Performance, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(MacroGrid, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(Lightoption, false, Visibility.Hidden);
                    MainPage.Functions.SetGridENVi(Support, true, Visibility.Visible);
                } else if (Use.Name == "Profile1Radio") {  /* Profile Choice */
                    // An enabled ApplyButton is taken as a sign that the image holds edits. The
                    // dialog either saves them or rolls them back before NowProfile changes, so
                    // SaveData still runs while the old profile is selected.
                    if (ApplyButton.IsEnabled) {
                        var warning = new Warning(MainPage.Language.Text228, false) { Owner = this };
                        warning.ShowDialog();
                        if (warning.DialogResult == true) { SaveData(); } else {
                            // Only bytes that differ are copied. The result equals copying all
                            // 1024 bytes (four profiles of 256) back from TempProfileAllData, so
                            // edits to every profile are discarded, not just the current one.
                            for (var i = 0; i < 1024; i++) { if (EEPROM.EEPROMAddress.TempProfileAllData[i] != EEPROM.EEPROMAddress.ProfileAllData[i]) { EEPROM.EEPROMAddress.ProfileAllData[i] = EEPROM.EEPROMAddress.TempProfileAllData[i]; } }
                        }
                    }
                    // NowProfile selects the 256-byte block that every offset write in this class
                    // uses, so it must be set before the pages are reloaded below.
                    NowProfile = 0x00;
                    // Within a block, the name length sits at byte 209 and the name bytes start at
                    // byte 210; profile 1's block starts at 0. Only lengths 1 to 46 are accepted.
                    // A zero or larger length leaves the profile list and ProfileNameText
                    // unchanged.
                    if (EEPROM.EEPROMAddress.ProfileAllData[209] > 0 && EEPROM.EEPROMAddress.ProfileAllData[209] <= 46) {
                        var name = new byte[46];
                        for (var i = 0; i < name.Length; i++) { name[i] = EEPROM.EEPROMAddress.ProfileAllData[210 + i]; }
                        // Encoding.Unicode reads the 46 bytes as UTF-16 little-endian, giving 23
                        // characters. Remove(length / 2) keeps only the first length / 2 of them.
                        // For example, length 10 keeps 5 characters, length 11 also keeps 5, and
                        // length 1 gives an empty name.
                        var ProfileName = Encoding.Unicode.GetString(name).Remove(EEPROM.EEPROMAddress.ProfileAllData[209] / 2);
                        SetProfileList(ProfileName);
                        ProfileNameText.Text = ProfileName;
                    }
                    // This four-byte report, with 0x07 and the profile index, is sent whether or
                    // not a valid name was found.
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x07, NowProfile }, MainPage.Define.HIDDevice, 9u);
                } else if (Use.Name == "Profile2Radio") {
                    if (ApplyButton.IsEnabled) {
                        var warning = new Warning(MainPage.Language.Text228, false) { Owner = this };
                        warning.ShowDialog();
                        if (warning.DialogResult == true) { SaveData(); } else {
                            for (var i = 0; i < 1024; i++) { if (EEPROM.EEPROMAddress.TempProfileAllData[i] != EEPROM.EEPROMAddress.ProfileAllData[i]) { EEPROM.EEPROMAddress.ProfileAllData[i] = EEPROM.EEPROMAddress.TempProfileAllData[i]; } }
                        }
                    }
                    NowProfile = 0x01;
                    // Same layout as profile 1 shifted by 256: the length is at 256 + 209 = 465
                    // and the name starts at 466.
                    if (EEPROM.EEPROMAddress.ProfileAllData[465] > 0 && EEPROM.EEPROMAddress.ProfileAllData[465] <= 46) {
                        var name = new byte[46];
                        for (var i = 0; i < name.Length; i++) { name[i] = EEPROM.EEPROMAddress.ProfileAllData[466 + i]; }
                        var ProfileName = Encoding.Unicode.GetString(name).Remove(EEPROM.EEPROMAddress.ProfileAllData[465] / 2);
                        SetProfileList(ProfileName);
                        ProfileNameText.Text = ProfileName;
                    }
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x07, NowProfile }, MainPage.Define.HIDDevice, 9u);
                } else if (Use.Name == "Profile3Radio") {
                    if (ApplyButton.IsEnabled) {
                        var warning = new Warning(MainPage.Language.Text228, false) { Owner = this };
                        warning.ShowDialog();
                        if (warning.DialogResult == true) { SaveData(); } else {
                            for (var i = 0; i < 1024; i++) { if (EEPROM.EEPROMAddress.TempProfileAllData[i] != EEPROM.EEPROMAddress.ProfileAllData[i]) { EEPROM.EEPROMAddress.ProfileAllData[i] = EEPROM.EEPROMAddress.TempProfileAllData[i]; } }
                        }
                    }
                    NowProfile = 0x02;
                    // Same layout shifted by 512: the length is at 721 and the name starts at 722.
                    if (EEPROM.EEPROMAddress.ProfileAllData[721] > 0 && EEPROM.EEPROMAddress.ProfileAllData[721] <= 46) {
                        var name = new byte[46];
                        for (var i = 0; i < name.Length; i++) { name[i] = EEPROM.EEPROMAddress.ProfileAllData[722 + i]; }
                        var ProfileName = Encoding.Unicode.GetString(name).Remove(EEPROM.EEPROMAddress.ProfileAllData[721] / 2);
                        SetProfileList(ProfileName);
                        ProfileNameText.Text = ProfileName;
                    }
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x07, NowProfile }, MainPage.Define.HIDDevice, 9u);
                } else if (Use.Name == "Profile4Radio") {
                    if (ApplyButton.IsEnabled) {
                        var warning = new Warning(MainPage.Language.Text228, false) { Owner = this };
                        warning.ShowDialog();
                        if (warning.DialogResult == true) { SaveData(); } else {
                            for (var i = 0; i < 1024; i++) { if (EEPROM.EEPROMAddress.TempProfileAllData[i] != EEPROM.EEPROMAddress.ProfileAllData[i]) { EEPROM.EEPROMAddress.ProfileAllData[i] = EEPROM.EEPROMAddress.TempProfileAllData[i]; } }
                        }
                    }
                    NowProfile = 0x03;
                    // Same layout shifted by 768: the length is at 977 and the name starts at 978.
                    // This is the last block of the 1024-byte image.
                    if (EEPROM.EEPROMAddress.ProfileAllData[977] > 0 && EEPROM.EEPROMAddress.ProfileAllData[977] <= 46) {
                        var name = new byte[46];
                        for (var i = 0; i < name.Length; i++) { name[i] = EEPROM.EEPROMAddress.ProfileAllData[978 + i]; }
                        var ProfileName = Encoding.Unicode.GetString(name).Remove(EEPROM.EEPROMAddress.ProfileAllData[977] / 2);
                        SetProfileList(ProfileName);
                        ProfileNameText.Text = ProfileName;
                    }
                    MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x07, NowProfile }, MainPage.Define.HIDDevice, 9u);
                }
                // The page and profile branches, and any radio whose name matches none of the
                // branches, arrive here. Link's handlers are detached while the Load*Page methods
                // run, so that setting Link's state from the image does not fire CheckBox_Checked
                // or CheckBox_UnChecked. They are reattached afterwards.
                Link.Checked -= CheckBox_Checked;
                Link.Unchecked -= CheckBox_UnChecked;
                LoadMainControlPage();
                LoadPerformancePage();
                LoadLightingPage();
                Link.Checked += CheckBox_Checked;
                Link.Unchecked += CheckBox_UnChecked;
                // Reloading ends with DisWrite, while the branches that change settings returned
                // earlier with EnWrite.
                DisWrite();
            }
        }
        /// <summary>
        /// The TextBlock's text is passed unchanged to Process.Start, so it must be something
        /// Process.Start can launch. Any exception it throws is not caught in this handler.
        /// </summary>
        private void WebLink_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) { Process.Start(((TextBlock)sender).Text); }
        
        // 燈光 // 
        private void ColorRadioButton_Checked(object sender, RoutedEventArgs e) {
            // The preset names _1 to _10 set fixed RGB values, and _11 to _20 read saved colours
            // from Text[0] to Text[9]. A name matching none of them still rewrites the current
            // slider values below.
            if (IsActive) {
                var btn = (RadioButton)(sender);
                // The slider handlers are detached so that setting three values does not run
                // Slider_ValueChanged three times, each writing one channel and calling
                // SetCustomColor. The colour is written once below, and the handlers are reattached
                // at the end.
                RSlider.ValueChanged -= Slider_ValueChanged;
                GSlider.ValueChanged -= Slider_ValueChanged;
                BSlider.ValueChanged -= Slider_ValueChanged;
                if (btn.Name == "_1") {     // R設置為255 G設置為255 B設置為255 
                    RSlider.Value = 255;
                    GSlider.Value = 255;
                    BSlider.Value = 255;
                } else if (btn.Name == "_2") {
                    RSlider.Value = 255;
                    GSlider.Value = 105;
                    BSlider.Value = 180;
                } else if (btn.Name == "_3") {
                    RSlider.Value = 255;
                    GSlider.Value = 0;
                    BSlider.Value = 0;
                } else if (btn.Name == "_4") {
                    RSlider.Value = 255;
                    GSlider.Value = 69;
                    BSlider.Value = 0;
                } else if (btn.Name == "_5") {
                    RSlider.Value = 255;
                    GSlider.Value = 255;
                    BSlider.Value = 0;
                } else if (btn.Name == "_6") {
                    RSlider.Value = 0;
                    GSlider.Value = 255;
                    BSlider.Value = 0;
                } else if (btn.Name == "_7") {
                    RSlider.Value = 0;
                    GSlider.Value = 100;
                    BSlider.Value = 0;
                } else if (btn.Name == "_8") {
                    RSlider.Value = 0;
                    GSlider.Value = 255;
                    BSlider.Value = 255;
                } else if (btn.Name == "_9") {
                    RSlider.Value = 0;
                    GSlider.Value = 0;
                    BSlider.Value = 255;
                } else if (btn.Name == "_10") {
                    RSlider.Value = 148;
                    GSlider.Value = 0;
                    BSlider.Value = 211;
                } else if (btn.Name == "_11") {
                    // Each saved entry is split on commas. Field 0 is skipped and fields 1 to 3
                    // become R, G and B, so "A,10,20,30" gives 10, 20, 30. An entry with fewer
                    // than four fields throws IndexOutOfRangeException, and a non-numeric field
                    // throws FormatException.
                    var cod = Text[0].Split(new char[] { ',' });
                    RSlider.Value = Convert.ToInt32(cod[1]);
                    GSlider.Value = Convert.ToInt32(cod[2]);
                    BSlider.Value = Convert.ToInt32(cod[3]);
                } else if (btn.Name == "_12") {
                    var cod = Text[1].Split(new char[] { ',' });
                    RSlider.Value = Convert.ToInt32(cod[1]);
                    GSlider.Value = Convert.ToInt32(cod[2]);
                    BSlider.Value = Convert.ToInt32(cod[3]);
                } else if (btn.Name == "_13") {
                    var cod = Text[2].Split(new char[] { ',' });
                    RSlider.Value = Convert.ToInt32(cod[1]);
                    GSlider.Value = Convert.ToInt32(cod[2]);
                    BSlider.Value = Convert.ToInt32(cod[3]);
                } else if (btn.Name == "_14") {
                    var cod = Text[3].Split(new char[] { ',' });
                    RSlider.Value = Convert.ToInt32(cod[1]);
                    GSlider.Value = Convert.ToInt32(cod[2]);
                    BSlider.Value = Convert.ToInt32(cod[3]);
                } else if (btn.Name == "_15") {
                    var cod = Text[4].Split(new char[] { ',' });
                    RSlider.Value = Convert.ToInt32(cod[1]);
                    GSlider.Value = Convert.ToInt32(cod[2]);
                    BSlider.Value = Convert.ToInt32(cod[3]);
                } else if (btn.Name == "_16") {
                    var cod = Text[5].Split(new char[] { ',' });
                    RSlider.Value = Convert.ToInt32(cod[1]);
                    GSlider.Value = Convert.ToInt32(cod[2]);
                    BSlider.Value = Convert.ToInt32(cod[3]);
                } else if (btn.Name == "_17") {
                    var cod = Text[6].Split(new char[] { ',' });
                    RSlider.Value = Convert.ToInt32(cod[1]);
                    GSlider.Value = Convert.ToInt32(cod[2]);
                    BSlider.Value = Convert.ToInt32(cod[3]);
                } else if (btn.Name == "_18") {
                    var cod = Text[7].Split(new char[] { ',' });
                    RSlider.Value = Convert.ToInt32(cod[1]);
                    GSlider.Value = Convert.ToInt32(cod[2]);
                    BSlider.Value = Convert.ToInt32(cod[3]);
                } else if (btn.Name == "_19") {
                    var cod = Text[8].Split(new char[] { ',' });
                    RSlider.Value = Convert.ToInt32(cod[1]);
                    GSlider.Value = Convert.ToInt32(cod[2]);
                    BSlider.Value = Convert.ToInt32(cod[3]);
                } else if (btn.Name == "_20") {
                    var cod = Text[9].Split(new char[] { ',' });
                    RSlider.Value = Convert.ToInt32(cod[1]);
                    GSlider.Value = Convert.ToInt32(cod[2]);
                    BSlider.Value = Convert.ToInt32(cod[3]);
                }
                // With the three values set, the swatch is repainted and FindPixel runs. Offsets
                // 17, 18 and 19 are then written to the image and the device in one pass. These
                // are the same offsets the R, G and B sliders write one at a time.
                LOGOCOLOR.Background = new SolidColorBrush(Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
                FindPixel();
                EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 17] = (byte)RSlider.Value;
                EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 18] = (byte)GSlider.Value;
                EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 19] = (byte)BSlider.Value;
                MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 17, (byte)RSlider.Value }, MainPage.Define.HIDDevice, 9u);
                MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 18, (byte)GSlider.Value }, MainPage.Define.HIDDevice, 9u);
                MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 19, (byte)BSlider.Value }, MainPage.Define.HIDDevice, 9u);
                // The text boxes are updated here because Slider_ValueChanged, which normally
                // fills them, is detached at this point.
                RText.Text = ((byte)RSlider.Value).ToString();
                GText.Text = ((byte)GSlider.Value).ToString();
                BText.Text = ((byte)BSlider.Value).ToString();
                // The handlers are restored before EnWrite. Unlike the slider path, SetCustomColor
                // is not called for a preset.
                RSlider.ValueChanged += Slider_ValueChanged;
                GSlider.ValueChanged += Slider_ValueChanged;
                BSlider.ValueChanged += Slider_ValueChanged;
                EnWrite();
            }
        }
        /// <summary>
        /// Serves every slider on the window, dispatched by Name. Only the R, G and B branches send
        /// the change to the device; the other branches change just the profile image. Changes made
        /// while the window is inactive are ignored.
        /// </summary>
        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
            if (IsActive) {
                var slider = (Slider)(sender);
                // Math.Round with zero digits rounds halves to even, so 127.6 becomes 128, 127.4
                // becomes 127, and 126.5 becomes 126. When the value is not whole, it is assigned
                // back to the slider, which raises ValueChanged again. That second call, now with
                // a whole value, does the write and EnWrite; the first call does nothing else.
                var value = (int)(Math.Round(slider.Value, 0));
                if (value != slider.Value) { slider.Value = value; }
                else {
                    if (slider.Name == "RSlider") {
                        // Each colour branch stores its own channel at offset 17, 18 or 19 and
                        // sends it to the device. The swatch is rebuilt from all three sliders and
                        // SetCustomColor is called, so moving one slider costs one device report.
                        EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 17] = (byte)value;
                        MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 17, (byte)value }, MainPage.Define.HIDDevice, 9u);
                        RText.Text = value.ToString();
                        LOGOCOLOR.Background = new SolidColorBrush(Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
                        SetCustomColor();
                    } else if (slider.Name == "GSlider") {
                        EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 18] = (byte)value;
                        MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 18, (byte)value }, MainPage.Define.HIDDevice, 9u);
                        GText.Text = value.ToString();
                        LOGOCOLOR.Background = new SolidColorBrush(Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
                        SetCustomColor();
                    } else if (slider.Name == "BSlider") {
                        EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 19] = (byte)value;
                        MainPage.Functions.SetFeature(new byte[] { 0x0C, 0xC4, 0x0F, 0x00, 19, (byte)value }, MainPage.Define.HIDDevice, 9u);
                        BText.Text = value.ToString();
                        LOGOCOLOR.Background = new SolidColorBrush(Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
                        SetCustomColor();
                    } else if (slider.Name == "DPISlider") {
                        // The same value goes into both bytes of the current DPI slot. For
                        // example, profile 0 with NowDPI 1 and value 32 writes offsets 6 and 7 and
                        // shows "DPI2:1600", since the text is value * 50.
                        EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 4 + 2 * NowDPI] = (byte)DPISlider.Value;
                        EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 5 + 2 * NowDPI] = (byte)DPISlider.Value;
                        DPITEXT.Text = "DPI" + (NowDPI+1).ToString() + ":" + (DPISlider.Value*50);
                    } else if (slider.Name == "PollingSlider") {
                        // Slider positions 1, 2, 3 and 4 are stored at profile offset 0 as 8, 4, 2
                        // and 1. Any other position leaves that byte unchanged. The lift branch
                        // after this switch stores value * 2 + 1 + 128, so position 2 becomes 133.
                        switch ((byte)PollingSlider.Value) {
                            case 1: EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile] = 8; break;
                            case 2: EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile] = 4; break;
                            case 3: EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile] = 2; break;
                            case 4: EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile] = 1; break;
                        }
                    }else if (slider.Name == "LiftSlider") { EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 2] = (byte)((LiftSlider.Value * 2) + 1 + 128); }
                    else if(slider.Name == "CursorSlider"){
                        // The cast to int happens before the division, so a slider value of 15
                        // gives 7 and 20 gives 10. This pointer speed is applied system-wide with
                        // SPI_SETMOUSESPEED and saved as the string MouseSensitivity under the
                        // current user's Control Panel\Mouse key. It therefore changes the Windows
                        // setting for every pointing device, while the raw slider value is kept at
                        // the CursorSpeed offset.
                        var cv = (int)CursorSlider.Value / 2;
                        MainPage.NativeMethods.SystemParametersInfo(MainPage.Win32Sets.SPI_SETMOUSESPEED, 0, cv, MainPage.Win32Sets.SPIF_SENDCHANGE);
                        // OpenSubKey returns null when a key is missing, so the chained calls
                        // would then throw NullReferenceException.
                        Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Control Panel", true).OpenSubKey("Mouse", true).SetValue("MouseSensitivity", cv.ToString(), Microsoft.Win32.RegistryValueKind.String);
                        EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + CursorSpeed] = (byte)CursorSlider.Value;
                    }else if(slider.Name == "LeftSpeed"){ EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + LeftDSpeed] =  (byte)LeftSpeed.Value;}
                    else if(slider.Name == "ScrollSlider"){EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + ScrollSpeed] = (byte)ScrollSlider.Value;}
                    // Runs once for each whole value, for every slider name, including names that
                    // match no branch. LeftSpeed and ScrollSlider store their raw values at the
                    // LeftDSpeed and ScrollSpeed offsets.
                    EnWrite();
                }
            }
        }
    }
}
