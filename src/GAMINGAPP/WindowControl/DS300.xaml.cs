/*
 * Edits a mouse's settings held in a 17408-byte image split into four profiles. Each profile has a
 * 256-byte settings block, at 256 × profile, and a 4096-byte block starting at 1024 + 4096 ×
 * profile. SaveData applies the scroll and double-click sliders to Windows and writes the current
 * profile to a one-line comma-separated .mdpf file. It then reloads that file into every slot with
 * the same stored name and sends only the bytes that differ from the last-sent copy to the HID
 * device. Per-profile link and app settings live under the DS300 registry key, read and written
 * through GetRegSetting and SetRegSetting.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;
using System.ComponentModel;
using System.IO;
using GAMINGAPP.Properties;
using MainPage;
using EEPROM;
using static EEPROM.EEPROMAddress;
using Microsoft.Win32;

namespace GAMINGAPP.WindowControl
{
    /// <summary>
    /// DS300.xaml 的互動邏輯
    /// </summary>
    public partial class DS300 : Window
    {
        #region HID Device
        /// <summary>
        /// Offsets inside a profile's 256-byte block. The eight button entries are 5 bytes apart,
        /// matching the five bytes LoadMainControlPage reads for each button.
        /// </summary>
        private const byte B1Byte = 0x1C, B2Byte = 0x21, B3Byte = 0x26, B4Byte = 0x2B, B5Byte = 0x30, B6Byte = 0x35, B7Byte = 0x3A, B8Byte = 0x3F, CursorSpeed = 0xCE, LeftDSpeed = 0xCF, ScrollSpeed = 0xD0;

        private MainPage.Macro.Macrox KeyData = new MainPage.Macro.Macrox();
        /// <summary>
        /// Index of the profile being edited, 0 to 3. It multiplies the 256 and 4096 block strides,
        /// so a value above 3 would index past the image.
        /// </summary>
        private byte NowProfile=0;
        private byte NowDPI = 0;
        private System.Windows.Point WindowMouseXY = new System.Windows.Point(0, 0);
        private bool mouseisinicon = false;
        private Ellipse Circle = new Ellipse();
        private Bitmap ColorBitmap = GAMINGAPP.Properties.Resources.Colors;
        private SolidColorBrush Color1 = new SolidColorBrush(Colors.Transparent);
        private SolidColorBrush Color2 = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 255, 255));
        /// <summary>
        /// The macro folder is shared, while profiles and colours sit in a DS300-specific folder
        /// under the user's Documents folder.
        /// </summary>
        private string MacroFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\PELRAVEL\GAMING MOUSE\common\Macro\";
        private string ProfileFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\PELRAVEL\GAMING MOUSE\DS300\Profile\";
        private string ColorFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\PELRAVEL\GAMING MOUSE\DS300\Color.txt";
        /// <summary>
        /// Lines of the colour file. They are checked to be exactly 10 lines of four
        /// comma-separated fields in the constructor and written back unchanged by SaveData.
        /// </summary>
        private string[] Text;
        private BackgroundWorker BW = new BackgroundWorker();
        public DS300()
        {
            // Both buffers are static on EEPROMAddress, so building a DS300 replaces any buffers
            // another window was using. The size is 4 × 256 + 4 × 4096 = 17408. TempProfileAllData
            // starts all zero and serves as the last-sent copy for SaveData's diff.
            EEPROMAddress.ProfileAllData = new byte[17408];
            EEPROMAddress.TempProfileAllData = new byte[17408];
            // CreateDirectory does nothing when the folder already exists, so this is safe on
            // every start.
            System.IO.Directory.CreateDirectory(MacroFolder);
            System.IO.Directory.CreateDirectory(ProfileFolder);

            if (System.IO.File.Exists(ColorFile))
            {
                Text = System.IO.File.ReadAllLines(ColorFile);
                // A file with the wrong line count is replaced entirely by ten default lines.
                if(Text.Length!=10)
                {
                    int i;
                    Text = new string[10];
                    for (i = 0; i < Text.Length; i++)
                    {
                        Text[i] = "0,0,0,0";
                    }
                    System.IO.File.WriteAllLines(ColorFile, Text);
                }
                else
                {
                    int i;
                    for (i = 0; i < Text.Length; i++)
                    {
                        // Only the malformed line is reset, and the file is rewritten each time
                        // one is found.
                        if (Text[i].Split(',').Length != 4)
                        {
                            Text[i] = "0,0,0,0";
                            System.IO.File.WriteAllLines(ColorFile, Text);
                        }
                    }
                }
            }
            else
            {
                int i;
                Text = new string[10];
                for(i=0;i<Text.Length;i++)
                {
                    Text[i] = "0,0,0,0";
                }
                System.IO.File.WriteAllLines(ColorFile, Text);
            }


            InitializeComponent();

            // CreateSubKey opens the key if it exists, so these lines just ensure the key chain
            // exists before reading from it.
            Registry.CurrentUser.OpenSubKey("Software", true).CreateSubKey("PELRAVEL");
            Registry.CurrentUser.OpenSubKey("Software",true).OpenSubKey("PELRAVEL", true).CreateSubKey("GAMING MOUSE");
            Registry.CurrentUser.OpenSubKey("Software", true).OpenSubKey("PELRAVEL", true).OpenSubKey("GAMING MOUSE", true);
            // The Language value must exist and parse as an integer, because nothing here catches
            // the exception when GetValue returns null or the text is not numeric.
            int language= Convert.ToInt32(Registry.CurrentUser.OpenSubKey("Software", true).OpenSubKey("PELRAVEL", true).OpenSubKey("GAMING MOUSE", true).CreateSubKey("DS300").GetValue("Language").ToString());
            switch(language)
            {
                // 1033 and 1028 are the Windows locale IDs for US English and Traditional Chinese.
                // Setting the other index first makes SelectionChanged fire even when the box
                // already shows the wanted index.
                case 1033:
                    Language.SelectedIndex = 1;
                    Language.SelectedIndex = 0;
                    break;

                case 1028:
                    Language.SelectedIndex = 0;
                    Language.SelectedIndex = 1;
                    break;
            }

            // Gold 10 × 10 ring placed on the Lightoption panel at a fixed margin.
            Circle.Stroke = System.Windows.Media.Brushes.Gold;
            Circle.StrokeThickness = 2;
            Circle.Margin = new System.Windows.Thickness(340, 100, 0, 0);
            Circle.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            Circle.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            Circle.Width = 10;
            Circle.Height = 10;
            Lightoption.Children.Add(Circle);
        }

        /// <summary>
        /// Loads the just-saved .mdpf file back into every profile slot whose stored name equals
        /// ProfileNameText. Field order matches SaveData: 256 settings bytes, 4096 bytes, two link
        /// values, then a path/name pair for each of eight buttons, 4370 fields in all.
        /// </summary>
        private void ProfileSynchronize()
        {
            string[] Fields = File.ReadAllLines(ProfileFolder + ProfileNameText.Text + ".mdpf");
            Fields = Fields[0].Split(',');
            byte[] ProfileName = new byte[46];
            for(int i=0;i<4;i++)
            {
                // The name length byte at offset 209 must be 1 to 46. That limit is the 46 bytes
                // from offset 210 to the end of the 256-byte block.
                if(ProfileAllData[209+(256*i)]>0 && ProfileAllData[209 + (256 * i)] <= 46)
                {
                    for (int j = 0; j < ProfileName.Length; j++)
                    {
                        ProfileName[j] = EEPROMAddress.ProfileAllData[210 + j + (256 * i)];
                    }
                    // The decoded 46 bytes give 23 characters, and Remove keeps the first
                    // length/2. For example, a length byte of 8 turns "Game" plus padding into
                    // "Game" before comparing.
                    if(ProfileNameText.Text == Encoding.Unicode.GetString(ProfileName).Remove(ProfileAllData[209 + (256 * i)] / 2))
                    {
                        for (int j = 0; j < 256; j++)
                        {
                            EEPROMAddress.ProfileAllData[j + (256 * i)] = Convert.ToByte(Fields[j]);
                        }
                        for (int j = 0; j < 4096; j++)
                        {
                            ProfileAllData[j + 1024 + (4096 * i)] = Convert.ToByte(Fields[j + 256]);
                        }
                        // Fields 4352 onward are restored to the registry under keys prefixed with
                        // this slot's number, not NowProfile.
                        SetRegSetting("Profile"+i+"LinkON", Fields[4352]);
                        SetRegSetting("Profile"+i+"LinkName", Fields[4353]);
                        SetRegSetting("Profile"+i+"B1App", Fields[4354]);
                        SetRegSetting("Profile"+i+"B1AppName", Fields[4355]);
                        SetRegSetting("Profile"+i+"B2App", Fields[4356]);
                        SetRegSetting("Profile"+i+"B2AppName", Fields[4357]);
                        SetRegSetting("Profile"+i+"B3App", Fields[4358]);
                        SetRegSetting("Profile"+i+"B3AppName", Fields[4359]);
                        SetRegSetting("Profile"+i+"B4App", Fields[4360]);
                        SetRegSetting("Profile"+i+"B4AppName", Fields[4361]);
                        SetRegSetting("Profile"+i+"B5App", Fields[4362]);
                        SetRegSetting("Profile"+i+"B5AppName", Fields[4363]);
                        SetRegSetting("Profile"+i+"B6App", Fields[4364]);
                        SetRegSetting("Profile"+i+"B6AppName", Fields[4365]);
                        SetRegSetting("Profile"+i+"B7App", Fields[4366]);
                        SetRegSetting("Profile"+i+"B7AppName", Fields[4367]);
                        SetRegSetting("Profile"+i+"B8App", Fields[4368]);
                        SetRegSetting("Profile" + i + "B8AppName", Fields[4369]);
                    }
                }
            }
        }

        /// <summary>
        /// Applies OS mouse settings, saves the profile file, syncs matching slots, then pushes
        /// changes to the device. The steps must run in this order because the diff at the end
        /// relies on ProfileSynchronize having already filled the image.
        /// </summary>
        private void SaveData()
        {
            Mouse.OverrideCursor = Cursors.Wait;
            {
                // The final argument 3 is SPIF_UPDATEINIFILE | SPIF_SENDCHANGE, which persists the
                // wheel line count and notifies other windows.
                NativeMethods.SystemParametersInfo(Win32Sets.SPI_SETWHEELSCROLLLINES, (int)ScrollSlider.Value, 0, 3);
                // The slider is inverted, so a higher value means a shorter interval. For example,
                // with Minimum 10, Maximum 50 and Value 40, the time is 20 × (10 + 50 − 40) = 400
                // ms, written to the registry and applied live on the next line.
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Control Panel", true).OpenSubKey("Mouse", true).SetValue("DoubleClickSpeed", (20 * (LeftSpeed.Minimum + LeftSpeed.Maximum - (int)LeftSpeed.Value)).ToString(), Microsoft.Win32.RegistryValueKind.String);
                NativeMethods.SetDoubleClickTime(20 * (int)(LeftSpeed.Minimum + LeftSpeed.Maximum - (int)LeftSpeed.Value));

                DisWrite();

                {
                    byte[] ProName;
                    string[] SaveString;
                    // With no profile selected, a fresh name is found by case-insensitive
                    // comparison against the list. If "NewProfile" and "NewProfile1" exist, pass 1
                    // yields "NewProfile1", pass 2 yields "NewProfile2", and pass 3 finds no
                    // clash. A taken custom name also falls back to this NewProfile numbering.
                    if (ProfileComboBox.SelectedIndex == -1)
                    {
                        if (ProfileNameText.Text == "")
                        {
                            ProfileNameText.Text = "NewProfile";
                        }
                        int count = 0;
                        bool NameTaken;
                        do
                        {
                            count++;
                            NameTaken = false;
                            for (int i = 0; i < ProfileComboBox.Items.Count; i++)
                            {
                                if (string.Equals(ProfileNameText.Text, (string)ProfileComboBox.Items[i], StringComparison.OrdinalIgnoreCase))
                                {
                                    ProfileNameText.Text = "NewProfile" + count;
                                    NameTaken = true;
                                    break;
                                }
                            }
                        } while (NameTaken == true);

                    }
                    else
                    {
                        if (ProfileNameText.Text == "")
                        {
                            ProfileNameText.Text = "NewProfile";
                        }
                        // Deleting the selected profile's old file lets a rename leave no stale
                        // copy. The file is then written again under the current name.
                        System.IO.File.Delete(ProfileFolder + (string)ProfileComboBox.Items[ProfileComboBox.SelectedIndex] + ".mdpf");
                    }
                    ProName = Encoding.Unicode.GetBytes(ProfileNameText.Text);
                    // UTF-16 uses 2 bytes per character, so names over 23 characters are cut to 46
                    // bytes. Otherwise the length byte is the character count × 2, so "Game"
                    // stores 8.
                    if (ProName.Length > 46)
                    {
                        ProfileAllData[209 + (256 * NowProfile)] = 46;
                        for (int i = 0; i < 46; i++)
                        {
                            ProfileAllData[210 + (256 * NowProfile) + i] = ProName[i];
                        }
                    }
                    else
                    {
                        ProfileAllData[209 + (256 * NowProfile)] = (byte)(ProfileNameText.Text.Length * 2);
                        for (int i = 0; i < ProName.Length; i++)
                        {
                            ProfileAllData[210 + (256 * NowProfile) + i] = ProName[i];
                        }
                    }
                    System.IO.File.WriteAllLines(ColorFile, Text);
                    SaveString = new string[1];
                    for (int i = 0; i < 256; i++)
                    {
                        // Every value is prefixed with a comma, and the leading comma is stripped
                        // on the Substring line. This gives exactly the field order
                        // ProfileSynchronize expects.
                        SaveString[0] += ("," + ProfileAllData[i + (256 * NowProfile)]);
                    }
                    for (int i = 0; i < 4096; i++)
                    {
                        SaveString[0] += ("," + ProfileAllData[i + 1024 + (4096 * NowProfile)]);
                    }
                    SaveString[0] += "," + GetRegSetting("Profile" + NowProfile + "LinkON");
                    SaveString[0] += "," + GetRegSetting("Profile" + NowProfile + "LinkName");
                    // Each button contributes entries [0] and [1] of DS300SRunApp for this
                    // profile. ProfileSynchronize restores them as the BnApp and BnAppName
                    // registry values.
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 0, false)[0];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 0, false)[1];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 1, false)[0];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 1, false)[1];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 2, false)[0];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 2, false)[1];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 3, false)[0];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 3, false)[1];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 4, false)[0];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 4, false)[1];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 5, false)[0];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 5, false)[1];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 6, false)[0];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 6, false)[1];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 7, false)[0];
                    SaveString[0] += "," + Functions.DS300SRunApp(NowProfile, 7, false)[1];
                    SaveString[0] = SaveString[0].Substring(1, SaveString[0].Length - 1);

                    System.IO.File.WriteAllLines(ProfileFolder + ProfileNameText.Text + ".mdpf", SaveString);

                    ProfileSynchronize();

                    // Only bytes that differ from TempProfileAllData are sent, and the copy is
                    // updated as each one goes, so the next save sends only new changes. Settings
                    // byte i goes to device address i + 0x100, split into low and high bytes. For
                    // example, i = 300 gives 556, so it sends 44 and 2.
                    for (int i = 0; i < 1024; i++)
                    {
                        if (TempProfileAllData[i] != EEPROMAddress.ProfileAllData[i])
                        {
                            TempProfileAllData[i] = EEPROMAddress.ProfileAllData[i];
                            Functions.SetFeature(new byte[] { 12, 222, (byte)(((i + 0x100) % 0x100)), (byte)(((i + 0x100) / 0x100)), ProfileAllData[i], 0 }, Define.HIDDevice, 9u);
                        }
                    }
                    // The 0x4000 bytes after offset 1024 cover all four 4096-byte blocks and map
                    // to device address i + 0x2000. For example, i = 5 sends low byte 5 and high
                    // byte 0x20.
                    for (int i = 0; i < 0x4000; i++)
                    {
                        if (TempProfileAllData[i + 1024] != EEPROMAddress.ProfileAllData[i + 1024])
                        {
                            TempProfileAllData[i + 1024] = EEPROMAddress.ProfileAllData[i + 1024];
                            Functions.SetFeature(new byte[] { 12, 222, (byte)(((i + 0x2000) % 0x100)), (byte)(((i + 0x2000) / 0x100)), ProfileAllData[i + 1024], 0 }, Define.HIDDevice, 9u);
                        }
                    }
                    // Sent once after all changed bytes, even when none changed.
                    Functions.SetFeature(new byte[] { 12, 196, 0, 0, 0, 0 }, Define.HIDDevice, 9u);
                    // Reselects the saved profile by its final name, which may differ from what
                    // the user typed.
                    SetProfileList(ProfileNameText.Text);
                }
            }
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// Apply and OK are always enabled or disabled together. SaveData disables them before it
        /// writes.
        /// </summary>
        private void EnWrite()
        {
            ApplyButton.IsEnabled = true;
            OKButton.IsEnabled = true;
        }

        private void DisWrite()
        {
            ApplyButton.IsEnabled = false;
            OKButton.IsEnabled = false;
        }

        /// <summary>
        /// Makes sure the key chain exists before reading. Any SystemException, including the
        /// NullReferenceException when the value is absent, yields "", so callers cannot tell a
        /// missing value from an empty one.
        /// </summary>
        private string GetRegSetting(string Key)
        {
            string R;
            try
            {
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software",true).CreateSubKey("PELRAVEL");
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true).OpenSubKey("PELRAVEL",true).CreateSubKey("GAMING MOUSE");
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true).OpenSubKey("PELRAVEL", true).OpenSubKey("GAMING MOUSE", true).CreateSubKey("DS300");
                R = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true).OpenSubKey("PELRAVEL",true).OpenSubKey("GAMING MOUSE",true).OpenSubKey("DS300",true).GetValue(Key).ToString();
            }
            catch(SystemException)
            {
                return "";
            }
            
            return R;
        }

        /// <summary>
        /// Returns false instead of throwing when any registry step fails with a SystemException.
        /// </summary>
        private bool SetRegSetting(string Key,string Value)
        {
            try
            {
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true).CreateSubKey("PELRAVEL");
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true).OpenSubKey("PELRAVEL", true).CreateSubKey("GAMING MOUSE");
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true).OpenSubKey("PELRAVEL", true).OpenSubKey("GAMING MOUSE", true).CreateSubKey("DS300");
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true).OpenSubKey("PELRAVEL", true).OpenSubKey("GAMING MOUSE", true).OpenSubKey("DS300", true).SetValue(Key, Value);
            }
            catch (SystemException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the list through ListProfile, then selects the first item equal to Text by
        /// exact, case-sensitive match. If nothing matches, the selection is left as ListProfile
        /// set it.
        /// </summary>
        private void SetProfileList(string Text)
        {
            ListProfile();
            for (int i = 0; i < ProfileComboBox.Items.Count; i++)
            {
                if (Text == (string)ProfileComboBox.Items[i])
                {
                    ProfileComboBox.SelectedIndex = i;
                    break;
                }
            }
        }

        private void PathUIString()
        {
            SetWPFToolTip.SetText(Window_Grid.Children);
        }

        /// <summary>
        /// Returns whatever HIDSetFeature reads back for the requested block number.
        /// </summary>
        private byte[] LoadData(byte Block)
        {
            return Functions.HIDSetFeature(new byte[] { 12, 196, 19, Block, 0 }, Define.HIDDevice, Define.HIDDevice, 2053, 14, 0, 2053);
        }

        /// <summary>
        /// Maps a button name to its offset within a profile block. Any name other than B1 to B8
        /// falls back to B2Byte.
        /// </summary>
        private byte GetButtonByte(string Button)
        {
            byte B = B2Byte;
            switch (Button)
            {
                case "B1":
                    B = B1Byte;
                    break;
                case "B2":
                    B = B2Byte;
                    break;
                case "B3":
                    B = B3Byte;
                    break;
                case "B4":
                    B = B4Byte;
                    break;
                case "B5":
                    B = B5Byte;
                    break;
                case "B6":
                    B = B6Byte;
                    break;
                case "B7":
                    B = B7Byte;
                    break;
                case "B8":
                    B = B8Byte;
                    break;

            }
            return B;

        }

        /// <summary>
        /// Returns false when the proposed function equals Text500, or when any button other than
        /// Name already shows Text500 as its header. It returns true only when neither holds.
        /// </summary>
        private bool CheckLeftButton(string function,string Name)
        {
            byte Count = 0;

            if (function == MainPage.Language.Text500)
                Count = (byte)(Count + 1);
            if (B1.Header.ToString() == MainPage.Language.Text500 && Name != "B1")
                Count = (byte)(Count + 1);
            if (B2.Header.ToString() == MainPage.Language.Text500 && Name != "B2")
                Count = (byte)(Count + 1);
            if (B3.Header.ToString() == MainPage.Language.Text500 && Name != "B3")
                Count = (byte)(Count + 1);
            if (B4.Header.ToString() == MainPage.Language.Text500 && Name != "B4")
                Count = (byte)(Count + 1);
            if (B5.Header.ToString() == MainPage.Language.Text500 && Name != "B5")
                Count = (byte)(Count + 1);
            if (B6.Header.ToString() == MainPage.Language.Text500 && Name != "B6")
                Count = (byte)(Count + 1);
            if (B7.Header.ToString() == MainPage.Language.Text500 && Name != "B7")
                Count = (byte)(Count + 1);
            if (B8.Header.ToString() == MainPage.Language.Text500 && Name != "B8")
                Count = (byte)(Count + 1);

            if (Count >= 1)
                return false;
            else
                return true;
        }

        private void LoadMainControlPage()
        {
            // Each button's header is built from its 5 consecutive bytes in the current profile's
            // block, with the button's index 0 to 7 as the last argument.
            B1.Header = LoadKey(ProfileAllData[(256 * NowProfile) + B1Byte], ProfileAllData[(256 * NowProfile) + B1Byte + 1], ProfileAllData[(256 * NowProfile) + B1Byte + 2], ProfileAllData[(256 * NowProfile) + B1Byte + 3], ProfileAllData[(256 * NowProfile) + B1Byte + 4], 0);
            B2.Header = LoadKey(ProfileAllData[(256 * NowProfile) + B2Byte], ProfileAllData[(256 * NowProfile) + B2Byte + 1], ProfileAllData[(256 * NowProfile) + B2Byte + 2], ProfileAllData[(256 * NowProfile) + B2Byte + 3], ProfileAllData[(256 * NowProfile) + B2Byte + 4], 1);
            B3.Header = LoadKey(ProfileAllData[(256 * NowProfile) + B3Byte], ProfileAllData[(256 * NowProfile) + B3Byte + 1], ProfileAllData[(256 * NowProfile) + B3Byte + 2], ProfileAllData[(256 * NowProfile) + B3Byte + 3], ProfileAllData[(256 * NowProfile) + B3Byte + 4], 2);
            B4.Header = LoadKey(ProfileAllData[(256 * NowProfile) + B4Byte], ProfileAllData[(256 * NowProfile) + B4Byte + 1], ProfileAllData[(256 * NowProfile) + B4Byte + 2], ProfileAllData[(256 * NowProfile) + B4Byte + 3], ProfileAllData[(256 * NowProfile) + B4Byte + 4], 3);
            B5.Header = LoadKey(ProfileAllData[(256 * NowProfile) + B5Byte], ProfileAllData[(256 * NowProfile) + B5Byte + 1], ProfileAllData[(256 * NowProfile) + B5Byte + 2], ProfileAllData[(256 * NowProfile) + B5Byte + 3], ProfileAllData[(256 * NowProfile) + B5Byte + 4], 4);
            B6.Header = LoadKey(ProfileAllData[(256 * NowProfile) + B6Byte], ProfileAllData[(256 * NowProfile) + B6Byte + 1], ProfileAllData[(256 * NowProfile) + B6Byte + 2], ProfileAllData[(256 * NowProfile) + B6Byte + 3], ProfileAllData[(256 * NowProfile) + B6Byte + 4], 5);
            B7.Header = LoadKey(ProfileAllData[(256 * NowProfile) + B7Byte], ProfileAllData[(256 * NowProfile) + B7Byte + 1], ProfileAllData[(256 * NowProfile) + B7Byte + 2], ProfileAllData[(256 * NowProfile) + B7Byte + 3], ProfileAllData[(256 * NowProfile) + B7Byte + 4], 6);
            B8.Header = LoadKey(ProfileAllData[(256 * NowProfile) + B8Byte], ProfileAllData[(256 * NowProfile) + B8Byte + 1], ProfileAllData[(256 * NowProfile) + B8Byte + 2], ProfileAllData[(256 * NowProfile) + B8Byte + 3], ProfileAllData[(256 * NowProfile) + B8Byte + 4], 7);

            try
            {
                switch (NowProfile)
                {
                    case 0:
                        // Only the exact string "TRUE" counts as on. A missing value reads as ""
                        // and unchecks the link.
                        if (GetRegSetting("Profile0LinkON") == "TRUE")
                        {
                            Link.IsChecked = true;
                        }
                        else
                        {
                            Link.IsChecked = false;
                            LinkName.Text = "";
                            LinkName.ToolTip = null;
                        }
                        break;
                    case 1:
                        if (GetRegSetting("Profile1LinkON") == "TRUE")
                        {
                            Link.IsChecked = true;
                        }
                        else
                        {
                            Link.IsChecked = false;
                            LinkName.Text = "";
                            LinkName.ToolTip = null;
                        }
                        break;
                    case 2:
                        if (GetRegSetting("Profile2LinkON") == "TRUE")
                        {
                            Link.IsChecked = true;
                        }
                        else
                        {
                            Link.IsChecked = false;
                            LinkName.Text = "";
                            LinkName.ToolTip = null;
                        }
                        break;
                    case 3:
                        if (GetRegSetting("Profile3LinkON") == "TRUE")
                        {
                            Link.IsChecked = true;
                        }
                        else
                        {
                            Link.IsChecked = false;
                            LinkName.Text = "";
                            LinkName.ToolTip = null;
                        }
                        break;
                }

            }
            catch (SystemException)
            {
                Link.IsChecked = false;
                LinkName.Text = "";
                LinkName.ToolTip = null;
            }

            try
            {
                // Runs after the check above and sets the text whether or not the link is on, so a
                // stored link name is shown even when the box is unchecked.
                switch (NowProfile)
                {
                    case 0:
                        LinkName.Text = GetRegSetting("Profile0LinkName");
                        LinkName.ToolTip = SetWPFToolTip.PathToolTipUIENFORCE(LinkName.Text);
                        break;
                    case 1:
                        LinkName.Text = GetRegSetting("Profile1LinkName");
                        LinkName.ToolTip = SetWPFToolTip.PathToolTipUIENFORCE(LinkName.Text);
                        break;
                    case 2:
                        LinkName.Text = GetRegSetting("Profile2LinkName");
                        LinkName.ToolTip = SetWPFToolTip.PathToolTipUIENFORCE(LinkName.Text);
                        break;
                    case 3:
                        LinkName.Text = GetRegSetting("Profile3LinkName");
                        LinkName.ToolTip = SetWPFToolTip.PathToolTipUIENFORCE(LinkName.Text);
                        break;
                }


            }
            catch (SystemException)
            {
                LinkName.Text = "";
                LinkName.ToolTip = null;
            }
        }
        #endregion

    }
}
