/*
 * A WPF dialog that shows two version values read from the HID device when it opens. The
 * constructor sends a feature report, reads report 0x0C back and retries up to five times until
 * the first byte is 0xb0. This is done once per label, with a different command for each. The
 * window can be dragged by its top strip and closes on OK.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace GAMINGAPP.WindowControl
{
    /// <summary>
    /// Version.xaml 的互動邏輯
    /// </summary>
    public partial class Version : Window
    {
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
        Point WindowMouseXY = new Point(0, 0);
        // 設定透明背景
        System.Windows.Media.SolidColorBrush Color1 = new System.Windows.Media.SolidColorBrush(Colors.Transparent);
        /// <summary>
        /// The device queries run synchronously in the constructor, so the dialog appears only
        /// after both exchanges finish.
        /// </summary>
        public Version()
        {
            InitializeComponent();

            PathUIString();

            byte[] Datas;
            int Try = 0;
            do
            {
                Try++;
                MainPage.Functions.SetFeature(new byte[] { 0x0c, 0xc4, 0x08, 0x00 }, MainPage.Define.HIDDevice, 9);
                Datas = MainPage.Functions.GetFeature(0x0C, MainPage.Define.HIDDevice, 9);
            }
            while (Try != 5 && Datas[0] != 0xb0);
            // Byte 3 is padded to three digits, so a reply byte of 7 shows "1.007".
            FW.Content = "1." + string.Format("{0:000}", Datas[3]);

            Try = 0;
            do
            {
                Try++;
                MainPage.Functions.SetFeature(new byte[] { 0x0c, 0xc5, 0x01, 0x2A }, MainPage.Define.HIDDevice, 9);
                Datas = MainPage.Functions.GetFeature(0x0C, MainPage.Define.HIDDevice, 9);
            }
            while (Try != 5 && Datas[0] != 0xb0);
            Sen.Content = "1." + string.Format("{0:000}", Datas[3]);
        }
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
                // Dragging is allowed only within the top 30 pixels, left of x = 422.
                if (WindowMouseXY.X < 422 && WindowMouseXY.Y < 30)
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

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
