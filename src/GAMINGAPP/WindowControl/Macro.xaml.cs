/*
 * Lets the user pick a stored macro file and copy its bytes into the shared profile data for one
 * button in one profile. The constructor lists the .mcm files found under the macro folder.
 * Selecting an entry loads that file into MacroData, and OK sets the repeat byte and writes
 * MacroData into ProfileAllData. A hook added on load watches message 0xffff, which changes the
 * target profile while the dialog is open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Text.RegularExpressions;
using System.IO;

namespace GAMINGAPP.WindowControl
{
    /// <summary>
    /// Macro.xaml 的互動邏輯
    /// </summary>
    public partial class Macro : Window
    {
        private Point WindowMouseXY = new Point(0, 0);
        /// <summary>
        /// Zero-based button slot, used with NowProfile to place the macro in ProfileAllData.
        /// </summary>
        private byte NowButton;
        private SolidColorBrush Color1 = new SolidColorBrush(Colors.Transparent);
        private SolidColorBrush Color2 = new SolidColorBrush (Color.FromRgb(255, 255, 255));
        private string MacroFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\common\\Macro\\";
        private byte[] MacroData;
        private byte[] NowData = new byte[5] { 0x06, 0x00, 0x00, 0x00, 0x00 };
        private int NowProfile = 0;

        public Macro(string Button, int Profile)
        {
            InitializeComponent();
            PathUIString();

            // Button arrives one-based, so "3" becomes slot 2.
            NowButton = (byte)(Convert.ToByte(Button) - 1);
            NowProfile = Profile;

            ListMacro();
        }

        private void PathUIString()
        {
            // The value returned by LanguageSelect(0) is passed back afterwards, so PathText runs
            // once under 1033 and again after the earlier selection is restored and tooltips are
            // set.
            int tempID = MainPage.Language.LanguageSelect(0);
            MainPage.Language.LanguageSelect(1033);
            MainPage.Language.PathText();
            MainPage.Language.LanguageSelect(tempID);

            MainPage.SetWPFToolTip.SetText(Window_Grid.Children);
            MainPage.Language.PathText();
        }

        private void ListMacro()
        {
            // The search is recursive, so a file in a subfolder is listed with its relative
            // folder, e.g. MacroFolder + "FPS\\burst.mcm" shows as "FPS\\burst".
            // List_SelectionChanged adds ".mcm" back to load it.
            string[] MacroFiles = Directory.GetFiles(MacroFolder, "*.mcm", SearchOption.AllDirectories);

            for (int i = 0; MacroFiles.Length > i; i++)
            {
                List.Items.Add(MacroFiles[i].Replace("\\\\", "\\").Replace(MacroFolder, "").Replace(".mcm", ""));
                List.SelectedIndex = -1;
            }
        }
        private IntPtr WndProc(IntPtr hwnd, int Msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            // Only wParam values 0 to 3 change the profile; any other value leaves NowProfile as
            // it was.
            if (Msg == 0xffff)
            {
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
            // handled is never set, so other handlers still receive every message.
            return IntPtr.Zero;
        }

        private void Window_MouseMove(object sender, MouseEventArgs e)
        {
            WindowMouseXY = Mouse.GetPosition(this);
            // The window position is copied into MainPage.Define on every mouse move.
            MainPage.Define.Top = this.Top;
            MainPage.Define.Left = this.Left;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Dragging starts only inside the top strip, 422 wide and 30 high. DragMove throws
            // InvalidOperationException when the left button is no longer pressed, and that case
            // is ignored.
            try { if (WindowMouseXY.X < 422 && WindowMouseXY.Y < 30) DragMove(); }
            catch (InvalidOperationException) { }
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            if (((Button)sender).Name == "OK")
            {
                if (List.SelectedIndex == -1)
                    return;

                // Byte 1 holds the repeat count minus one, so Times "5" is stored as 4. Times is
                // clamped to 1..254, so this never reaches the 0xff that ART writes. With neither
                // option checked, the loaded byte is kept.
                if (RT.IsChecked == true)
                {
                    MacroData[1] = (byte)(Convert.ToByte(Times.Text) - 1);
                }
                else if (ART.IsChecked == true)
                {
                    MacroData[1] = 0xff;
                }

                for (int i = 0; i < MacroData.Length; i++)
                {
                    // Each profile has 8 button slots of 512 bytes, starting at 0x400. For button
                    // slot 2 in profile 1: 0x400 + 512 * 10 = 0x1800.
                    EEPROM.EEPROMAddress.ProfileAllData[0x400 + (512 * ((NowButton + (NowProfile * 8)))) + i] = MacroData[i];
                }
                DialogResult = true;
            }
            else
                DialogResult = false;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The handle exists only once the window is loaded, so raw input registration and the
            // hook are done here.
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            MainPage.Functions.RegKeyboardRawInput(hwnd);
            HwndSource.FromHwnd(hwnd).AddHook(WndProc);
        }

        private void Radio_Checked(object sender, RoutedEventArgs e)
        {
            // Checks raised while the window is not active leave Times unchanged.
            if (this.IsActive)
            {
                RadioButton Select = (RadioButton)sender;
                if (Select.Name == "RT")
                {
                    Times.IsEnabled = true;
                }
                else if (Select.Name == "ART")
                {
                    Times.IsEnabled = false;
                }
            }
        }

        private void TextBox_MouseEnter(object sender, MouseEventArgs e)
        {
            TextBox Select = (TextBox)sender;

            if (Select.Name == "Times")
            {
                MainPage.LabelSet.BackGround(Select, new Uri("pack://application:,,,/PELRAVEL Interceptor DS300 GAMING Mouse;component/Resources/DS300/TextBox/2_D.png", UriKind.Absolute), Color2);
            }
        }

        private void TextBox_MouseLeave(object sender, MouseEventArgs e)
        {
            TextBox Select = (TextBox)sender;
            if (Select.Name == "Times")
            {
                MainPage.LabelSet.BackGround(Select, new Uri("pack://application:,,,/PELRAVEL Interceptor DS300 GAMING Mouse;component/Resources/DS300/TextBox/2_N.png", UriKind.Absolute), Color2);
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            if (textbox.Name == "Times")
            {
                // Setting Text raises this handler again, so each correction is checked by a
                // second pass.
                textbox.Text = new Regex("[^0-9]").Replace(textbox.Text, "");

                // Empty or zero becomes 1, and anything above 254 becomes 254.
                if (textbox.Text == "" || Convert.ToInt32(textbox.Text) == 0)
                {
                    textbox.Text = "1";
                    textbox.SelectAll();
                    return;
                }
                else if (Convert.ToInt32(textbox.Text) > 254)
                {
                    textbox.Text = "254";
                    textbox.SelectAll();
                    return;
                }
            }
        }

        private void List_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (List.Items.Count > 0)
            {
                string Name = (string)List.Items[List.SelectedIndex];
                // The displayed name plus ".mcm" gives the file path relative to MacroFolder.
                MacroData = MainPage.Macro.loadmacrofile(Name + ".mcm", MacroFolder);
            }
        }
    }
}
