/*
 * Shows a message given by the caller with OK and Cancel, or with OK alone and centred, and closes
 * with DialogResult true only for OK. Dragging and position tracking work as in LiveUpdate.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.IO.Ports;
using Microsoft.Win32;
using System.Security.Principal;
using System.Windows.Threading;
using TaskScheduler;
using System.Resources;

namespace GAMINGAPP
{
    /// <summary>
    /// Warning.xaml 的互動邏輯
    /// </summary>
    public partial class Warning : Window
    {
        #region To confirm the status of setting language at system startup   
        /// <summary>
        /// Saves the language ID, runs PathText under 0x0409 and restores the ID, then applies
        /// SetText to the window's controls and runs PathText again.
        /// </summary>
        void PathUIString()
        {
            int ID;
            ID = MainPage.Language.LanguageSelect(0);
            MainPage.Language.LanguageSelect(0x0409);
            MainPage.Language.PathText();
            MainPage.Language.LanguageSelect(ID);
            MainPage.SetWPFToolTip.SetText(Window_Grid.Children);
            MainPage.Language.PathText();
        }
        #endregion

        System.Windows.Point WindowMouseXY = new System.Windows.Point(0, 0);
        SolidColorBrush Color1 = new SolidColorBrush(Colors.Transparent);
        /// <summary>
        /// The message is set before PathUIString so it passes through the same steps. When button
        /// is true, Cancel is hidden, and OK loses its left margin and is centred.
        /// </summary>
        public Warning(string Message,bool button)
        {
            this.InitializeComponent();

            MessageBOX.Text = Message;
            PathUIString();

            if (button)
            {
                Cancel.Visibility = Visibility.Hidden;
                OK.Margin = new Thickness(0, OK.Margin.Top, OK.Margin.Right, OK.Margin.Bottom);
                OK.HorizontalAlignment = HorizontalAlignment.Center ;
            }

        }

        private void Window_MouseMove(object sender, MouseEventArgs e)
        {
            WindowMouseXY = Mouse.GetPosition(this);
            MainPage.Define.Top = this.Top;
            MainPage.Define.Left = this.Left;
        }

        /// <summary>
        /// Only presses in the top strip, 422 wide and 30 high, drag the window.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (WindowMouseXY.X < 422 && WindowMouseXY.Y < 30)
                    this.DragMove();
            }
            catch (InvalidOperationException){ }
        }

        /// <summary>
        /// Only the button named OK returns true, and any other sender returns false.
        /// </summary>
        private void OK_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as Button).Name == "OK")
            {
                this.DialogResult = true;
            }
            else
            {
                this.DialogResult = false;
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.Activate();
        }
    }
}
