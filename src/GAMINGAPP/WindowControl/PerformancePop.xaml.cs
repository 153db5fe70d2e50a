/*
 * A WPF dialog for editing the four DPI stages of one profile, kept as a 9-byte block in
 * `EEPROM.EEPROMAddress.ProfileAllData`. The constructor copies that block into `Data` and shows
 * each byte multiplied by 50. Radio buttons pick the stage, and the two sliders edit that stage's
 * X and Y bytes in `Data`. A window-message hook can switch to another profile and stage while the
 * dialog is open. Only the button named "OK" copies `Data` back to the shared array before
 * closing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace GAMINGAPP.WindowControl
{
    /// <summary>
    /// PerformancePop.xaml 的互動邏輯
    /// </summary>
    public partial class PerformancePop : Window
    {
        /// <summary>
        /// Profile index used to find the block: bytes 0x3 to 0xB of the 0x100-byte slot at 0x100 *
        /// NowProfile.
        /// </summary>
        int NowProfile;
        /// <summary>
        /// Stage index from 0 to 3, matching DPI1Radio to DPI4Radio.
        /// </summary>
        int NowDPI;
        /// <summary>
        /// Runs the language parse once with 0x409 selected, then puts back the language that
        /// `LanguageSelect(0)` returned. It then sets tooltips on the grid's children and parses
        /// text again under the restored language.
        /// </summary>
        void PathUIString()
        {
            //預設語系
            int Lang = MainPage.Language.LanguageSelect(0);
            //英文模式
            MainPage.Language.LanguageSelect(0x409);
            //每個語系解析
            MainPage.Language.PathText();
            MainPage.Language.LanguageSelect(Lang);

            MainPage.SetWPFToolTip.SetText(Window_Grid.Children);

            MainPage.Language.PathText();
        }
        #region 視窗處理
        /// <summary>
        /// Last pointer position inside the window, recorded on mouse move and tested when a drag
        /// starts.
        /// </summary>
        Point WindowMouseXY = new Point(0, 0);
        // 設定透明背景
        System.Windows.Media.SolidColorBrush Color1 = new System.Windows.Media.SolidColorBrush(Colors.Transparent);
        /// <summary>
        /// Opaque white brush passed with the text box background images on hover.
        /// </summary>
        System.Windows.Media.SolidColorBrush Color2 = new SolidColorBrush(Color.FromRgb(255, 255, 255));


        /// <summary>
        /// Working copy of the profile block. Index 0 is the stage selector (0x40 plus the stage).
        /// Indexes 1 to 8 are X/Y byte pairs for stages 1 to 4, in units of 50 DPI.
        /// </summary>
        byte[] Data = new byte[9];
        /// <summary>
        /// Profile and DPI choose the block and the initially checked stage. Example: Profile 2
        /// reads bytes 0x203 to 0x20B.
        /// </summary>
        public PerformancePop(int Profile, int DPI)
        {

            InitializeComponent();

            PathUIString();

            // These are stored after `PathUIString` and before any radio is checked, because
            // checking a radio runs `Radio_Checked`, which writes into `Data`.
            NowProfile = Profile;
            NowDPI = DPI;

            // `Data` must be filled before the switch below checks a radio, because
            // `Radio_Checked` reads the stage's X/Y bytes to place the sliders.
            Data[0] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x3];
            Data[1] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x4];
            Data[2] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x5];
            Data[3] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x6];
            Data[4] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x7];
            Data[5] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x8];
            Data[6] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x9];
            Data[7] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0xA];
            Data[8] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0xB];

            // Each stored byte is shown as byte * 50. For example, a stored 16 is displayed as
            // "800".
            DPI1X.Text = (Data[1] * 50).ToString();
            DPI2X.Text = (Data[3] * 50).ToString();
            DPI3X.Text = (Data[5] * 50).ToString();
            DPI4X.Text = (Data[7] * 50).ToString();
            DPI1Y.Text = (Data[2] * 50).ToString();
            DPI2Y.Text = (Data[4] * 50).ToString();
            DPI3Y.Text = (Data[6] * 50).ToString();
            DPI4Y.Text = (Data[8] * 50).ToString();

            // A DPI outside 0 to 3 leaves every radio unchecked, so no stage is editable until the
            // user picks one.
            switch (NowDPI)
            {
                case 0:
                    DPI1Radio.IsChecked = true;
                    break;
                case 1:
                    DPI2Radio.IsChecked = true;
                    break;
                case 2:
                    DPI3Radio.IsChecked = true;
                    break;
                case 3:
                    DPI4Radio.IsChecked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Hooked in `Window_Grid_Loaded`. For message 0xFFFF, lParam carries a stage and wParam a
        /// profile, each honoured only for 0 to 3. The method returns zero and leaves `handled`
        /// false, so normal processing continues.
        /// </summary>
        private IntPtr WndProc(IntPtr hwnd, int Msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (Msg == 0xFFFF)
            {
                int DPIValue = (int)lParam;
                switch (DPIValue)
                {
                    case 0:
                        NowDPI = 0;
                        Data[0] = 0x40;
                        break;
                    case 1:
                        NowDPI = 1;
                        Data[0] = 0x41;
                        break;
                    case 2:
                        NowDPI = 2;
                        Data[0] = 0x42;
                        break;
                    case 3:
                        NowDPI = 3;
                        Data[0] = 0x43;
                        break;
                    default:
                        break;
                }
                // A wParam outside 0 to 3 keeps the current profile, and the block is still
                // reloaded from it.
                int Value = (int)wParam;
                switch (Value)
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
                    default:
                        break;
                }
                // Reloading discards any unsaved slider edits in `Data` for the previous profile.
                Data[0] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x3];
                Data[1] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x4];
                Data[2] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x5];
                Data[3] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x6];
                Data[4] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x7];
                Data[5] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x8];
                Data[6] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x9];
                Data[7] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0xA];
                Data[8] = EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0xB];

                // Takes the stage from the stored selector byte, overriding the lParam choice. The
                // byte is formatted as two hex digits and the second digit is parsed. For example,
                // 0x42 gives "42", then "2", then stage 2.
                NowDPI = Convert.ToInt16(string.Format("{0:X2}", Data[0]).Substring(1, 1), 16);

                DPI1X.Text = (Data[1] * 50).ToString();
                DPI2X.Text = (Data[3] * 50).ToString();
                DPI3X.Text = (Data[5] * 50).ToString();
                DPI4X.Text = (Data[7] * 50).ToString();
                DPI1Y.Text = (Data[2] * 50).ToString();
                DPI2Y.Text = (Data[4] * 50).ToString();
                DPI3Y.Text = (Data[6] * 50).ToString();
                DPI4Y.Text = (Data[8] * 50).ToString();

                // A radio that is already checked raises no Checked event, so the new profile's
                // values for its stage are loaded by calling the handler directly.
                RadioButton[] StageRadio = { DPI1Radio, DPI2Radio, DPI3Radio, DPI4Radio };
                // The range check guards the array index, because a selector byte such as 0x47
                // would yield 7.
                if (NowDPI >= 0 && NowDPI <= 3 && StageRadio[NowDPI].IsChecked == true) Radio_Checked(StageRadio[NowDPI], null);
                // If a different radio becomes checked here, its Checked event loads the sliders
                // instead of the direct call above.
                switch (NowDPI)
                {
                    case 0:
                        DPI1Radio.IsChecked = true;
                        break;
                    case 1:
                        DPI2Radio.IsChecked = true;
                        break;
                    case 2:
                        DPI3Radio.IsChecked = true;
                        break;
                    case 3:
                        DPI4Radio.IsChecked = true;
                        break;
                    default:
                        break;
                }
            }
            return System.IntPtr.Zero;
        }

        /// <summary>
        /// Besides tracking the pointer for drag hit-testing, this publishes the window's position
        /// to the shared `MainPage.Define.Top` and `MainPage.Define.Left`.
        /// </summary>
        private void Window_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            WindowMouseXY = Mouse.GetPosition(this);
            MainPage.Define.Top = this.Top;
            MainPage.Define.Left = this.Left;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Dragging starts only in the title strip, which is the top 30 pixels left of x =
                // 650.
                if (WindowMouseXY.X < 650 && WindowMouseXY.Y < 30)
                {
                    //拖曳窗體
                    DragMove();
                }
            }
            catch (System.InvalidOperationException)
            {
            
            }
        }
        #endregion

        /// <summary>
        /// This handler is shared by buttons. Any sender not named "OK" closes the window without
        /// writing `Data` back, so the edits are dropped.
        /// </summary>
        private void OK_Click(object sender, RoutedEventArgs e)
        {
            Button NowButton = (Button)sender;
            if (NowButton.Name == "OK")
            {
                // Writes back to the same 0x100 * NowProfile slot. After a profile switch by
                // message, that is the newly selected profile.
                EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x3] = Data[0];
                EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x4] = Data[1];
                EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x5] = Data[2];
                EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x6] = Data[3];
                EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x7] = Data[4];
                EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x8] = Data[5];
                EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0x9] = Data[6];
                EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0xA] = Data[7];
                EEPROM.EEPROMAddress.ProfileAllData[0x100 * NowProfile + 0xB] = Data[8];

            }
            this.Close();
        }

        /// <summary>
        /// On hover, the text box background switches to the 2_D image. `TextBox_MouseLeave`
        /// restores the 2_N image.
        /// </summary>
        private void TextBox_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            MainPage.LabelSet.BackGround((TextBox)sender, new Uri("pack://application:,,,/PELRAVEL Interceptor DS300 GAMING Mouse;component/Resources/DS300/TextBox/2_D.png"), Color2);
        }

        private void TextBox_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            MainPage.LabelSet.BackGround((TextBox)sender, new Uri("pack://application:,,,/PELRAVEL Interceptor DS300 GAMING Mouse;component/Resources/DS300/TextBox/2_N.png"), Color2);
        }

        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Slider changes made while the window is not active, such as those set by
            // `Radio_Checked` during construction, are not written to `Data` or the labels.
            if (IsActive)
            {
                Slider nowSlider = (Slider)sender;
                int firstValue = (int)nowSlider.Value;
                // A fractional value is truncated and assigned back, which raises this handler
                // again with a whole number. For example, 12.7 becomes 12, which stores byte 12
                // and shows "600".
                if (firstValue != nowSlider.Value)
                {
                    nowSlider.Value = firstValue;
                    return;
                }
                if(nowSlider.Name == "DPIXSlider")
                {
                    if(DPI1Radio.IsChecked == true)
                    {
                        Data[1] = (byte)DPIXSlider.Value;
                        DPI1X.Text = (DPIXSlider.Value * 50).ToString();
                    }
                    else if(DPI2Radio.IsChecked == true)
                    {
                        Data[3] = (byte)DPIXSlider.Value;
                        DPI2X.Text = (DPIXSlider.Value * 50).ToString();
                    }
                    else if(DPI3Radio.IsChecked == true)
                    {
                        Data[5] = (byte)DPIXSlider.Value;
                        DPI3X.Text = (DPIXSlider.Value * 50).ToString();
                    }
                    else if (DPI4Radio.IsChecked == true)
                    {
                        Data[7] = (byte)DPIXSlider.Value;
                        DPI4X.Text = (DPIXSlider.Value * 50).ToString();
                    }

                    // With XYEN unchecked the axes are linked. Copying X to the Y slider raises
                    // Y's own change, which stores the Y byte. Y's copy back to X is the same
                    // value, so no further event follows.
                    if(XYEN.IsChecked == false)
                    {
                        DPIYSlider.Value = DPIXSlider.Value;
                    }
                }
                else if(nowSlider.Name == "DPIYSlider")
                {
                    if (DPI1Radio.IsChecked == true)
                    {
                        Data[2] = (byte)DPIYSlider.Value;
                        DPI1Y.Text = (DPIYSlider.Value * 50).ToString();
                    }
                    else if (DPI2Radio.IsChecked == true)
                    {
                        Data[4] = (byte)DPIYSlider.Value;
                        DPI2Y.Text = (DPIYSlider.Value * 50).ToString();
                    }
                    else if (DPI3Radio.IsChecked == true)
                    {
                        Data[6] = (byte)DPIYSlider.Value;
                        DPI3Y.Text = (DPIYSlider.Value * 50).ToString();
                    }
                    else if (DPI4Radio.IsChecked == true)
                    {
                        Data[8] = (byte)DPIYSlider.Value;
                        DPI4Y.Text = (DPIYSlider.Value * 50).ToString();
                    }

                    if (XYEN.IsChecked == false)
                    {
                        DPIXSlider.Value = DPIYSlider.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the chosen stage into the editors. It sets `NowDPI`, writes the selector byte 0x40
        /// + stage, and checks XYEN (independent axes) only when the stored X and Y differ. It then
        /// moves both sliders to the stored bytes and enables that stage's text boxes. `WndProc`
        /// also calls it directly.
        /// </summary>
        private void Radio_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton NowRadio = (RadioButton)sender;
            switch (NowRadio.Name)
            {
                case "DPI1Radio":
                    NowDPI = 0;
                    Data[0] = 0x40;

                    if (Data[1] == Data[2])
                    {
                        XYEN.IsChecked = false;
                    }
                    else
                    {
                        XYEN.IsChecked = true;
                    }
                    // X is set before Y. While the window is active and XYEN is unchecked, the X
                    // change mirrors to Y, and Y then receives the same stored value.
                    DPIXSlider.Value = Data[1];
                    DPIYSlider.Value = Data[2];
                    DPI1X.IsEnabled = true;
                    DPI1Y.IsEnabled = true;
                    break;
                case "DPI2Radio":
                    NowDPI = 1;
                    Data[0] = 0x41;

                    if (Data[3] == Data[4])
                    {
                        XYEN.IsChecked = false;
                    }
                    else
                    {
                        XYEN.IsChecked = true;
                    }
                    DPIXSlider.Value = Data[3];
                    DPIYSlider.Value = Data[4];
                    DPI2X.IsEnabled = true;
                    DPI2Y.IsEnabled = true;
                    break;
                case "DPI3Radio":
                    NowDPI = 2;
                    Data[0] = 0x42;

                    DPI3Y.IsEnabled = true;

                    if (Data[5] == Data[6])
                    {
                        XYEN.IsChecked = false;
                    }
                    else
                    {
                        XYEN.IsChecked = true;
                    }
                    DPIXSlider.Value = Data[5];
                    DPIYSlider.Value = Data[6];
                    DPI3X.IsEnabled = true;
                    break;
                case "DPI4Radio":
                    NowDPI = 3;
                    Data[0] = 0x43;

                    if (Data[7] == Data[8])
                    {
                        XYEN.IsChecked = false;
                    }
                    else
                    {
                        XYEN.IsChecked = true;
                    }
                    DPIXSlider.Value = Data[7];
                    DPIYSlider.Value = Data[8];
                    DPI4X.IsEnabled = true;
                    DPI4Y.IsEnabled = true;
                    break;
            }
        }

        /// <summary>
        /// Handles Unchecked for every stage radio, disabling the text boxes of the stage being
        /// left.
        /// </summary>
        private void DPI1Radio_Unchecked(object sender, RoutedEventArgs e)
        {
            RadioButton NowRadio = (RadioButton)sender;
            switch (NowRadio.Name)
            {
                case "DPI1Radio":

                    DPI1X.IsEnabled = false;
                    DPI1Y.IsEnabled = false;
                    break;
                case "DPI2Radio":
                    DPI2X.IsEnabled = false;
                    DPI2Y.IsEnabled = false;
                    break;
                case "DPI3Radio":
                    DPI3X.IsEnabled = false;
                    DPI3Y.IsEnabled = false;
                    break;
                case "DPI4Radio":
                    DPI4X.IsEnabled = false;
                    DPI4Y.IsEnabled = false;
                    break;
            }
        }

        private void XYEN_Unchecked(object sender, RoutedEventArgs e)
        {
            // When the axes become linked again, Y takes X's value. While the window is active,
            // this writes X into the current stage's Y byte.
            DPIYSlider.Value = DPIXSlider.Value;
        }

        private void Window_Grid_Loaded(object sender, RoutedEventArgs e)
        {
            // The hook can only be attached once the window has a handle, which is why it is added
            // on load rather than in the constructor.
            System.Windows.Interop.HwndSource.FromHwnd(new System.Windows.Interop.WindowInteropHelper(this).Handle).AddHook(WndProc);
        }

    }

}
