/*
 * Shows a WPF dialog that captures one keyboard combination from raw input and stores it as a
 * five-byte record in the profile data. Window_Loaded registers the window for keyboard raw input
 * and hooks WndProc. WndProc turns each key-down into a modifier bit and a key code held in
 * NowData, and it shows the combination in the label K1. A 0xFFFF message switches the target
 * profile. OK_Click copies NowData to offset 256 * NowProfile + Address in ProfileAllData and
 * closes with true; nothing is written when the dialog is cancelled or no key was captured.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;

namespace GAMINGAPP.WindowControl
{
    /// <summary>
    /// Keyboard.xaml 的互動邏輯
    /// </summary>
    public partial class Keyboard : Window
    {
        /// <summary>
        /// Start of the five-byte record inside one profile's block; profiles are 256 bytes apart
        /// in ProfileAllData.
        /// </summary>
        private byte Address;       
        private int NowProfile;
        #region [系統變數]
        //系統變數 - 目前滑鼠座標／XAML背景顏色
        private Point WindowMouseXY = new Point(0.0, 0.0);
        private SolidColorBrush Color1 = new SolidColorBrush(Colors.Transparent);//0
        #endregion
        #region [資料變數]
        //資料變數 - 資料變數
        private byte[] NowData = new byte[5] { 0x02, 0x00, 0x00, 0x00, 0x00 };
        /// <summary>
        /// Binary text converted with base 2 into NowData[1]; at most one bit is set, so only one
        /// modifier is kept at a time.
        /// </summary>
        private string ModifyKey = "00000000";
        #endregion
        
        #region [宣告UI語系路徑]
        /// <summary>
        /// The first PathText runs with language 1033 selected, and the second runs after the
        /// previously selected language is restored and the tooltips are set.
        /// </summary>
        private void PathUIString()
        {
            //獲得目前語系               
            int NowLanguage = MainPage.Language.LanguageSelect(0);
            //設置語系 - 英文
            MainPage.Language.LanguageSelect(1033);
            //宣告XAML路徑             
            MainPage.Language.PathText();
            //設置語系 - 目前語系            
            MainPage.Language.LanguageSelect(NowLanguage);
            //宣告XAML ToolTip            
            MainPage.SetWPFToolTip.SetText(this.Window_Grid.Children);
            //宣告XAML路徑                
            MainPage.Language.PathText();
        }
        #endregion
        #region [初始化設定]
        /// <summary>
        /// InitializeComponent must run before PathUIString, because that method walks
        /// Window_Grid.Children.
        /// </summary>
        public Keyboard(byte DataAddress, int Profile)//建構
        {
            //系統變數 - 初始化視窗            
            InitializeComponent();
            Address = DataAddress;
            NowProfile = Profile;
            //宣告UI語系路徑            
            PathUIString();
        }
        #endregion        
        #region [RawData資料分析WndProc]
        //WndProc接收系統訊息(RawData)
        private IntPtr WndProc(IntPtr hwnd, int Msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            //獲得目前Windows訊息是否為RawData輸入
            if (Msg == 0x00FF)
            {
                //獲得RawData資訊
                ArrayList[] RawData = MainPage.Functions.GetRawData(lParam);
                //分析滑鼠RawData                    
                if (Convert.ToInt32(RawData[0][1]) == 1)
                {
                    // keycode[0] is compared with the language key names below, and keycode[1] is
                    // parsed as a hex byte.
                    string[] keycode = MainPage.Functions.ReturnKeyboardHScanCode(Convert.ToInt16(RawData[2][5]), Convert.ToInt16(RawData[2][2]), Convert.ToInt32(RawData[2][1]), Convert.ToInt32(RawData[2][3]));
                    // Windows virtual-key codes 16, 17, 18 and 91 are Shift, Ctrl, Alt and left
                    // Win. Any event for them, including a release, clears the modifier, and a
                    // press sets it again below.
                    if (Convert.ToInt32(RawData[2][5]) == 16 || Convert.ToInt32(RawData[2][5]) == 17 || Convert.ToInt32(RawData[2][5]) == 18 || Convert.ToInt32(RawData[2][5]) == 91)
                    {
                        ModifyKey = "00000000";
                    }
                    // Values 1 and 3 in RawData[2][1] are treated as key-down; other events change
                    // only the modifier reset above.
                    if (Convert.ToInt16(RawData[2][1]) == 1 || Convert.ToInt16(RawData[2][1]) == 3)//keydown
                    {
                        // Pressing a modifier leaves NowData[2] unchanged, so a key pressed
                        // earlier stays in the combination.
                        if (keycode[0] == MainPage.Language.BE01[0] || keycode[0] == MainPage.Language.BE41[0])
                        {
                            ModifyKey = "00000001";
                        }
                        else if (keycode[0] == MainPage.Language.BE11[0] || keycode[0] == MainPage.Language.BE51[0])
                        {
                            ModifyKey = "00000010";
                        }
                        else if (keycode[0] == MainPage.Language.BE21[0] || keycode[0] == MainPage.Language.BE61[0])
                        {
                            ModifyKey = "00000100";
                        }
                        else if (keycode[0] == MainPage.Language.BE31[0] || keycode[0] == MainPage.Language.BE71[0])
                        {
                            ModifyKey = "00001000";
                        }
                        else
                        {
                            // "C6" is rewritten to "46" before parsing.
                            if(keycode[1] == "C6")//break key PG-UP key bug
                            {
                                keycode[1] ="46";                                
                            }
                            // Example: keycode[1] "2C" gives NowData[2] = 0x2C, and bytes 3 and 4
                            // are cleared.
                            NowData[2] = Convert.ToByte(keycode[1], 16);
                            NowData[3] = 0x00;
                            NowData[4] = 0x00;
                        }
                        // Example: "00000010" becomes 0x02, which the switch below labels "Shift".
                        NowData[1] = Convert.ToByte(ModifyKey, 2);
                        //標籤訊息
                        string ModifyKeyStr = "";
                        switch (NowData[1])
                        {
                            case 0x00:
                                ModifyKeyStr = "";
                                break;
                            case 0x01:
                                ModifyKeyStr = "Ctrl";
                                break;
                            case 0x02:
                                ModifyKeyStr = "Shift";
                                break;
                            case 0x04:
                                ModifyKeyStr = "Alt";
                                break;
                            case 0x08:
                                ModifyKeyStr = "Win";
                                break;
                        }
                        //標籤顯示按鍵組合
                        if ( ModifyKeyStr == "")
                        {
                            // With no modifier, the label shows only the name returned for
                            // NowData[2].
                            K1.Content = MainPage.Macro.GetKeyData(NowData[2], false)[0];
                        }
                        else
                        {
                            K1.Content = ModifyKeyStr;
                            // ModifyKeyStr is reused for the key name. If it is empty, for example
                            // when only a modifier has been pressed, the label shows the modifier
                            // alone.
                            ModifyKeyStr = MainPage.Macro.GetKeyData(NowData[2], false)[0];
                            if (ModifyKeyStr != "")
                            {
                                K1.Content = K1.Content + " + " + ModifyKeyStr;
                            }
                        }
                    }
                }
            }
            else if(Msg == 0xFFFF)//設定檔
            {                
                // Only 0 to 3 are accepted; any other wParam leaves NowProfile unchanged.
                switch ((int)wParam)
                {
                    case 0:
                        NowProfile = 0;
                        break;
                    case 1:
                        NowProfile = 1;
                        break;
                    case 2:
                        NowProfile = 2;
                        break;
                    case 3:
                        NowProfile = 3;
                        break;
                }
            }
            // Returns zero and never sets handled, so every message still reaches default
            // processing.
            return IntPtr.Zero;
        }
        #endregion
        #region [鼠標設定]
        //視窗 - 接收鼠標座標
        private void Window_MouseMove(object sender, MouseEventArgs e)
        {
            //系統變數 - 獲得鼠標在視窗座標
            WindowMouseXY = Mouse.GetPosition(this);
            // Copies the window position into MainPage.Define on every mouse move.
            MainPage.Define.Top = Top;
            MainPage.Define.Left = Left;
        }
        //視窗 - 滑鼠左鍵設定
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Dragging starts only from the top-left strip, 422 by 30 pixels.
                if (WindowMouseXY.X < 422 && WindowMouseXY.Y < 30)
                {
                    // DragMove throws InvalidOperationException when the left button is no longer
                    // down; the catch ignores it.
                    DragMove();
                }
            }
            catch (System.InvalidOperationException)
            {
                //directx error
            }
        }
        #endregion
        #region [功能]  
        //確定／取消
        private void OK_Click(object sender, RoutedEventArgs e)
        {
            if (((Button)sender).Name == "OK")
            {
                // When no modifier and no key were captured, the dialog closes with false and
                // nothing is written.
                if(NowData[1] == 0x00 && NowData[2] == 0x00)
                {
                    DialogResult = false;
                    return;
                }
                // Example: profile 2 and Address 0x10 write bytes 0x210 to 0x214. NowData[0] keeps
                // its initial 0x02, because no code here changes it.
                EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + Address]      = NowData[0];
                EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + Address + 1]  = NowData[1];
                EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + Address + 2]  = NowData[2];
                EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + Address + 3]  = NowData[3];
                EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + Address + 4]  = NowData[4];
                DialogResult = true;
            }
            else
            {
                DialogResult = false;
            }
        }
        #endregion
        #region [視窗設定]
        //初始化視窗訊息
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //獲得視窗Handle
            IntPtr Handle = new WindowInteropHelper(this).Handle;
            //註冊RawData資料
            MainPage.Functions.RegKeyboardRawInput(Handle);
            // The hook is added after the raw-input registration, so WM_INPUT (0x00FF) messages
            // for this window reach WndProc.
            HwndSource hwndSource = HwndSource.FromHwnd(Handle);
            //訊息接收：WndProc
            hwndSource.AddHook(new HwndSourceHook(WndProc));
        }
        #endregion
    }
}
