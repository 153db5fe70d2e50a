/*
 * A dialog that writes a firmware image to a HID device in 2048-byte blocks through feature
 * reports and shows the progress. Two dispatcher timers take turns through the shared flag
 * CheckCMDOK and the block counter FwUpdateStatus[0]. The update timer sends the current block
 * once the previous one is settled, then starts the status timer. The status timer reads a status
 * report and either accepts the block or steps the counter back so the same block is sent again.
 * The Update button sends a preparatory command and starts the sequence, and closing the window
 * stops both timers.
 */
using System;
using GAMINGAPP.Properties;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using System.Threading;

namespace GAMINGAPP.WindowControl.FirmwareUpdate
{
    public partial class DS300 : System.Windows.Window
    {
        private void PathUIString()
        {
            // Runs PathText once under code 1033, then restores the saved code before applying
            // tooltips and running PathText again, so the user's language is left selected.
            int SaveLC = MainPage.Language.LanguageSelect(0);//Get current language code
            MainPage.Language.LanguageSelect(1033);
            MainPage.Language.PathText();

            MainPage.Language.LanguageSelect(SaveLC);
            MainPage.SetWPFToolTip.SetText(Window_Grid.Children);
            MainPage.Language.PathText();
        }

        private Point WindowMouseXY = new Point(0, 0);
        private System.Windows.Media.SolidColorBrush Color1 = new SolidColorBrush(Color.FromRgb(255, 255, 255));
        private DispatcherTimer UpdateFirmwareTimer = new DispatcherTimer();
        private DispatcherTimer GetCommandStatus = new DispatcherTimer();
        Byte[] Databuffer = new Byte[6];
        int[] FwUpdateStatus = new int[2];
        Boolean CheckCMDOK = true;
        int VID, PID;
        Boolean updateSuccess = false;

        public DS300(int PVID,int PPID,  String Message)
        {
            this.InitializeComponent();
            MessageT.Text = Message;
            // This five-second interval only delays the first tick, because the tick handler later
            // sets it to 1 ms and then to 500 ms.
            UpdateFirmwareTimer.Interval = new TimeSpan(0, 0, 0, 5, 0);
            UpdateFirmwareTimer.Tick += new EventHandler(UpdateFirmwareTimer_Tick);

            GetCommandStatus.Interval = new TimeSpan(0, 0, 0, 1, 500);
            GetCommandStatus.Tick += new EventHandler(GetCommandStatus_Tick);

            VID = PVID;
            PID = PPID;


            PathUIString();
        }

        private void Window_MouseMove(object sender, MouseEventArgs e)
        {
            WindowMouseXY = Mouse.GetPosition(this);
            MainPage.Define.Top = this.Top;
            MainPage.Define.Left = this.Left;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Only a press inside the top strip (x below 426, y below 45) drags the window;
                // the position comes from the last MouseMove.
                if (WindowMouseXY.X < 426 && WindowMouseXY.Y < 45)
                {
                    this.DragMove();
                }
            }
            catch (InvalidOperationException)
            {
                //no used 
            }
            return;
        }

        //Update Firmware Timer
        private void UpdateFirmwareTimer_Tick(object sender, EventArgs e)
        {
            if (CheckCMDOK)
            {
                // Blocks 0 to 11 are sent, so the counter reaches 12 after the last one. The next
                // two settled ticks raise it to 13 and then to 14, which closes the dialog with
                // success.
                if (FwUpdateStatus[0] >= 12)
                {
                    GetCommandStatus.Stop();

                    FwUpdateStatus[0]++;

                    if (FwUpdateStatus[0] == 14)
                    {
                        updateSuccess = true;
                        UpdateFirmwareTimer.Stop();
                        DialogResult = true;

                    }
                    
                    return;
                }

                // The value comes from the block about to be sent; for example, block 5 gives
                // (5+1)/12*100 = 50.
                Progress.Value = ((double)FwUpdateStatus[0] + 1) / 12 * 100;

                Byte[] UpdateFwCommand = new byte[2053];
                byte Checksum = 0;

                UpdateFirmwareTimer.Interval = new TimeSpan(0, 0, 0, 0, 1);

                // Copies resource bytes 2048*n to 2048*n+2047 into offsets 4 to 2051, leaving
                // offset 2052 at zero.
                for (int i = 2048 * FwUpdateStatus[0]; i < (4096 / 2) * (FwUpdateStatus[0] + 1); i++)
                {
                    UpdateFwCommand[i - 2048 * FwUpdateStatus[0] + 4] = global::GAMINGAPP.Properties.Resources.DS300[i];
                }
                UpdateFwCommand[0] = 0x0A;
                UpdateFwCommand[1] = 0x10;
                UpdateFwCommand[2] = (Byte)FwUpdateStatus[0];
                UpdateFwCommand[3] = 0;

                for (int i = 4; i < 2053; i++)
                {
                    Checksum = (Byte)(Checksum + UpdateFwCommand[i]);
                }

                // Stores the two's complement so that the payload plus the checksum sums to zero
                // mod 256. For example, a sum of 0x30 gives 0xFF-0x30+1 = 0xD0, and a sum of 0
                // keeps 0.
                if (Checksum != 0)
                {
                    Checksum = Convert.ToByte((0xFF - Checksum) + 1);
                }
                UpdateFwCommand[3] = Checksum;

                // A failed send stops both timers and closes the dialog with false.
                if (!MainPage.Functions.SetFeature(UpdateFwCommand, MainPage.Define.HIDDevice, 2053))
                {
                    UpdateFirmwareTimer.Stop();
                    GetCommandStatus.Stop();
                    DialogResult = false;

                    return;
                }

                GetCommandStatus.Start();

                FwUpdateStatus[0]++;
                CheckCMDOK = false;

                // Later ticks come every 500 ms, and each of them does nothing until the status
                // timer sets CheckCMDOK again.
                UpdateFirmwareTimer.Interval = new TimeSpan(0, 0, 0, 0, 500);
            }
        }

        private void GetCommandStatus_Tick(object sender, EventArgs e)
        {
            if (!CheckCMDOK)
            {
                if (FwUpdateStatus[0] != 16)
                {
                    Byte[] GetStatus = MainPage.Functions.GetFeature(0, MainPage.Define.MouseDevice, 9);

                    // Any value other than 0xB0 in the second byte moves the counter back one, so
                    // the same block is resent on the next update tick.
                    if (GetStatus[1] != 0xB0)
                    {
                        FwUpdateStatus[0]--;

                        CheckCMDOK = true;
                        return;
                    }
                    else if (GetStatus[1] == 0xB0)
                    {
                        CheckCMDOK = true;

                        return;
                    }
                }
                else
                {
                    CheckCMDOK = true;
                }
            }
        }


        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Mouse.OverrideCursor = null;
            // Stopping both timers keeps their ticks from touching the device or DialogResult
            // after the window has closed.
            if (UpdateFirmwareTimer.IsEnabled || GetCommandStatus.IsEnabled)
            {
                UpdateFirmwareTimer.Stop();
                GetCommandStatus.Stop();

            }

        }

        private void Button_Click(object sender, RoutedEventArgs e)//Update button
        {
            Mouse.OverrideCursor = Cursors.Wait;
            // Once the progress reaches 100, the button only closes the dialog with success.
            if (Progress.Value == 100)
            {
                DialogResult = true;
                return;
            }

            MainPage.Functions.SetFeature(new Byte[] { 0x0c, 0xc4, 0x05, 0x00, 0x00 }, MainPage.Define.HIDDevice, 9);

            FwUpdateStatus[0] = 0;

            Progress.Value = 0;
            UpdateFirmwareTimer.Start();

            // Both buttons stay disabled while the update runs, so the dialog can only be closed
            // by the timers setting DialogResult.
            Update.IsEnabled = false;
            CloseButton.IsEnabled = false;
            
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // Reports success to the caller only if the update timer reached its final step.
            if(updateSuccess)
            {
                this.DialogResult=true;
                return;
            }

            DialogResult = false;
            return;
        }
    }
}
