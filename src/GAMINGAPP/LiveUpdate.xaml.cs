/*
 * Checks a web server for a newer build, downloads it to a folder under the user's documents
 * folder and offers to run it. Window_Loaded opens Ver.txt and starts CheckVer on a worker thread,
 * which only opens the HTTP response and signals through the shared checkweb and checkfail flags.
 * The DownLoadVersion timer waits on the UI thread for those flags, then copies the response into
 * fs one chunk per tick. If the downloaded number is higher than UIVer, CheckFile and DownLoadFile
 * repeat these steps for the executable. Each failure branch in the timers closes fs, deletes the
 * partial file and leaves only OK2 visible.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.IO;
using System.IO.Ports;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Threading;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using TaskScheduler;
using System.Resources;
using System.Threading;

namespace GAMINGAPP
{
    /// <summary>
    /// LiveUpdate.xaml 的互動邏輯
    /// </summary>
    public partial class LiveUpdate : Window
    {
        /// <summary>
        /// Compared as an invariant-culture double with the first line of the server's Ver.txt: a
        /// server value of 1.1 is newer than 1.08, while 1.08 or 1.080 is not.
        /// </summary>
        const String UIVer = "1.08";

        // Use InternetGetConnectedState method to check Internet connection 
        [DllImport("wininet")]
        public extern static bool InternetGetConnectedState(ref uint lpdwFlags, uint dwReserved);
        #region To confirm the status of setting language at system startup   
        /// <summary>
        /// Saves the ID that LanguageSelect(0) returns, runs PathText under 0x0409 and restores the
        /// saved ID. It then applies SetText to the window's controls and runs PathText again. It
        /// is called after MessageBOX.Text changes, so each new message goes through the same
        /// steps.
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

        /// <summary>
        /// Pointer position relative to the window. Window_MouseMove stores it and
        /// Window_MouseLeftButtonDown reads it to decide whether a press may drag the window.
        /// </summary>
        System.Windows.Point WindowMouseXY = new System.Windows.Point(0, 0);
        SolidColorBrush Color1 = new SolidColorBrush(Colors.Transparent);
        /// <summary>
        /// Polls every 10 ms for the version result; DownLoadFile starts at 500 ms, and its first
        /// tick drops that to 100 ms.
        /// </summary>
        DispatcherTimer DownLoadVersion = new DispatcherTimer();
        DispatcherTimer DownLoadFile = new DispatcherTimer();

        /// <summary>
        /// Target file shared by the worker threads and the timers. It is Ver.txt during the
        /// version check and then the downloaded executable, and each timer branch that ends a
        /// download closes it.
        /// </summary>
        System.IO.FileStream fs;
        /// <summary>
        /// Set by CheckVer or CheckFile once their request attempts finish, whether or not they
        /// succeeded, and the timers ignore every tick until it is true. checkfail is true only
        /// after both attempts failed or the response was null.
        /// </summary>
        Boolean checkweb;
        Boolean checkfail;
        /// <summary>
        /// Written by the worker thread and read by the timer on the UI thread once checkweb turns
        /// true.
        /// </summary>
        HttpWebRequest httpRequest;
        HttpWebResponse httpResponse;
        /// <summary>
        /// Worker thread running CheckVer or CheckFile. It is reset to null before CheckFile, so
        /// the null check lets the second thread start.
        /// </summary>
        Thread weblink = null;

        public LiveUpdate()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Keeps MainPage.Define.Top and Left equal to this window's position as the pointer moves.
        /// </summary>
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
                // Only a press inside the top strip, 422 wide and 30 high, drags the window.
                // DragMove throws InvalidOperationException when the left button is no longer
                // down, and that is ignored here.
                if (WindowMouseXY.X < 422 && WindowMouseXY.Y < 30)
                    this.DragMove();
            }
            catch (InvalidOperationException){ }
        }

        /// <summary>
        /// Shared click handler: only the button named OK runs the downloaded executable before
        /// closing with DialogResult true, and any other button closes with false.
        /// </summary>
        private void OK_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as Button).Name == "OK")
            {
                // This is the same path that DownLoadVersion_Tick opens and DownLoadFile_Tick
                // fills.
                Process.Start(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300\\DS300.exe");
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
            uint dwFlag = 0;
            if (InternetGetConnectedState(ref dwFlag, 0))
            {
                MessageBOX.Text = "Please don’t unplug your device during detection.";
                checkfail = false;
                checkweb = false;

                DownLoadVersion.Interval = new TimeSpan(0, 0, 0, 0, 10);
                DownLoadVersion.Tick += new EventHandler(DownLoadVersion_Tick);
                DownLoadFile.Interval = new TimeSpan(0, 0, 0, 0, 500);
                DownLoadFile.Tick += new EventHandler(DownLoadFile_Tick);

                // Creates the folder if it is missing so the FileStream can open, and
                // FileMode.Create empties any Ver.txt already there.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300");
                fs = new System.IO.FileStream(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300\\Ver.txt", System.IO.FileMode.Create, FileAccess.ReadWrite);
               
                if (weblink == null)
                {
                    weblink = new System.Threading.Thread(new ThreadStart(CheckVer));                  
                    weblink.Start();
                }
                // The timer starts after the thread but does nothing until checkweb is set.
                DownLoadVersion.Start();
                // The answer buttons stay hidden until a tick reaches a result.
                this.OK.Visibility=Visibility.Hidden; 
                this.Cancel.Visibility=Visibility.Hidden;
                this.OK2.Visibility=Visibility.Hidden; 
            }
            else
            {
                // Without a connection no file is opened and no timer runs, so only OK2 is
                // offered.
                this.OK.Visibility = Visibility.Hidden;
                this.Cancel.Visibility = Visibility.Hidden;
                this.OK2.Visibility = Visibility.Visible; 
                MessageBOX.Text = "Network is not connected. Please try again after connecting.";
                
            }
            PathUIString();
        }
       
        /// <summary>
        /// Runs on the worker thread and makes up to two GET attempts with a 20 s timeout each,
        /// retrying once after an exception. On success it leaves the open response in httpResponse
        /// for DownLoadVersion_Tick and sets only checkweb; the body is not read here.
        /// </summary>
        void CheckVer()
        {
            string weblinks = "https://updates.example/app/ds300/Ver.txt";
            try
            {
                httpRequest = (HttpWebRequest)WebRequest.Create(weblinks);

                httpRequest.Timeout = 20000;
                httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                if (httpResponse == null)
                {
                    checkfail = true;
                }
                checkweb = true;
            }
            catch (SystemException)
            {
                // Cleared so that only the outcome of the second attempt decides checkfail.
                checkfail = false;
                try
                {
                    httpRequest = (HttpWebRequest)WebRequest.Create(weblinks);

                    httpRequest.Timeout = 20000;
                    httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                    if (httpResponse == null)
                    {
                        fs.Close();
                        checkfail = true;
                    }
                    checkweb = true;
                }
                catch (SystemException)
                {
                    fs.Close();
                    // checkfail is set first: the timer reads checkweb and then checkfail.
                    checkfail = true;
                    checkweb = true;
                }
            }
        }

        /// <summary>
        /// Same two-attempt pattern as CheckVer, but for the executable. DownLoadVersion_Tick
        /// starts it once the server reports a newer version, after fs has been opened on the
        /// executable path.
        /// </summary>
        void CheckFile()
        {
            string weblinks = "https://updates.example/app/ds300/DS300.exe";
            try
            {
                httpRequest = (HttpWebRequest)WebRequest.Create(weblinks);

                httpRequest.Timeout = 20000;
                httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                if (httpResponse == null)
                {
                    checkfail = true;
                }
                checkweb = true;
            }
            catch (SystemException)           
            {
                checkfail = false;
                try
                {
                    httpRequest = (HttpWebRequest)WebRequest.Create(weblinks);

                    httpRequest.Timeout = 20000;
                    httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                    if (httpResponse == null)
                    {
                        fs.Close();
                        checkfail = true;
                    }
                    checkweb = true;
                }
                catch (SystemException)           
                {
                    fs.Close();
                    // checkfail is set first: the timer reads checkweb and then checkfail.
                    checkfail = true;
                    checkweb = true;
                }
            }
        }

        /// <summary>
        /// Runs every 10 ms on the UI thread and does nothing until checkweb is true. Then a
        /// failure flag or a null response ends the check; otherwise each tick copies at most 8192
        /// bytes into fs. A 5-byte Ver.txt typically takes two ticks: the first reads 5 bytes, and
        /// the second reads 0 and triggers the comparison.
        /// </summary>
        private void DownLoadVersion_Tick(object sender, EventArgs e)
        {
            if (checkweb)
            {
                // Both request attempts failed; this shows the same message and single OK2 button
                // as an up-to-date program.
                if (checkfail)
                {
                    fs.Close();
                    this.OK.Visibility = Visibility.Hidden;
                    this.Cancel.Visibility = Visibility.Hidden;
                    this.OK2.Visibility = Visibility.Visible; 
                    System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300\\Ver.txt");
                    MessageBOX.Text = "Your current software is the latest version.";
                    DownLoadVersion.Stop();
                    PathUIString();
                    return;
                }
                if (httpResponse == null)
                {
                    fs.Close();
                    this.OK.Visibility = Visibility.Hidden;
                    this.Cancel.Visibility = Visibility.Hidden;
                    this.OK2.Visibility = Visibility.Visible; 
                    System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300\\Ver.txt");
                    MessageBOX.Text = "Your current software is the latest version.";
                    DownLoadVersion.Stop();
                    PathUIString(); 
                    return;
                }

                if (httpResponse != null)
                {
                    Stream stream = httpResponse.GetResponseStream();
                    // A read that stalls for more than 3 s throws and is handled like a failed
                    // download.
                    stream.ReadTimeout = 3000;
                    byte[] readBuff = new byte[8192];

                    int length = 0;
                    try
                    {
                        length = stream.Read(readBuff, 0, readBuff.Length);
                    }
                    catch (SystemException)
                    {
                        fs.Close();
                        httpResponse.Close();
                        this.OK.Visibility = Visibility.Hidden;
                        this.Cancel.Visibility = Visibility.Hidden;
                        this.OK2.Visibility = Visibility.Visible; 
                        System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300\\Ver.txt");
                        MessageBOX.Text = "Your current software is the latest version.";
                        DownLoadVersion.Stop();
                        PathUIString();
                        return;
                    }

                    if (length > 0)
                    {
                        fs.Write(readBuff, 0, length);
                    }
                    // A read of 0 bytes marks the end of the response stream.
                    if (length == 0)
                    {
                        fs.Close();
                        httpResponse.Close();

                        // Stopped before the comparison so no later tick touches the closed
                        // response.
                        DownLoadVersion.Stop();

                        String[] ReadBuffer;
                        ReadBuffer = System.IO.File.ReadAllLines(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300\\Ver.txt");

                        // Versions are written with a "." whatever the system's culture. An empty or
                        // non-numeric file counts as no newer version.
                        if (ReadBuffer.Length > 0 && double.TryParse(ReadBuffer[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double WebVer) && Convert.ToDouble(UIVer, CultureInfo.InvariantCulture) < WebVer)
                        {

                            // Starts the download: weblink and checkweb are cleared so a new
                            // thread can start and DownLoadFile_Tick waits for its result.
                            // checkfail is already false here because the check above passed.
                            System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300\\Ver.txt");
                            weblink = null;
                            checkweb = false;
                            // FileMode.Create replaces any earlier copy of the executable.
                            fs = new System.IO.FileStream(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300\\DS300.exe", System.IO.FileMode.Create, FileAccess.ReadWrite);
                            if (weblink == null)
                            {
                                weblink = new System.Threading.Thread(new ThreadStart(CheckFile));
                                weblink.Start();
                            }
                            DownLoadFile.Start();
                        }
                        else
                        {
                            // The server version is equal, lower or unreadable, so the check ends
                            // with the up-to-date message.
                            this.OK.Visibility = Visibility.Hidden;
                            this.Cancel.Visibility = Visibility.Hidden;
                            this.OK2.Visibility = Visibility.Visible; 
                            System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300\\Ver.txt");
                            MessageBOX.Text = "Your current software is the latest version.";
                            DownLoadVersion.Stop();
                            PathUIString();
                        }
                    }
                }
                else
                {
                    fs.Close();
                    this.OK.Visibility = Visibility.Hidden;
                    this.Cancel.Visibility = Visibility.Hidden;
                    this.OK2.Visibility = Visibility.Visible; 
                    System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300\\Ver.txt");
                    MessageBOX.Text = "Your current software is the latest version.";
                    DownLoadVersion.Stop();
                    PathUIString();
                    return;
                }
            }
        }

        /// <summary>
        /// Follows the same steps as DownLoadVersion_Tick for the executable, but reads up to
        /// 8,192,000 bytes per tick. When the stream ends it shows OK and Cancel with the update
        /// prompt, and OK_Click then runs the file.
        /// </summary>
        private void DownLoadFile_Tick(object sender, EventArgs e)
        {
            // The first tick comes 500 ms after Start, and every later tick comes after 100 ms.
            DownLoadFile.Interval = new TimeSpan(0, 0, 0, 0, 100);
            if (checkweb)
            {
                if (checkfail)
                {
                    fs.Close();
                    this.OK.Visibility = Visibility.Hidden;
                    this.Cancel.Visibility = Visibility.Hidden;
                    this.OK2.Visibility = Visibility.Visible;
                    System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300\\DS300.exe");
                    MessageBOX.Text = "Your current software is the latest version.";
                    DownLoadFile.Stop();
                    PathUIString();
                    return;
                }
                if (httpResponse == null)
                {
                    fs.Close();
                    this.OK.Visibility = Visibility.Hidden;
                    this.Cancel.Visibility = Visibility.Hidden;
                    this.OK2.Visibility = Visibility.Visible; 
                    System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300\\DS300.exe");
                    MessageBOX.Text = "Your current software is the latest version.";
                    DownLoadFile.Stop();
                    PathUIString();
                    return;
                }

                if (httpResponse != null)
                {
                    Stream stream = httpResponse.GetResponseStream();
                    stream.ReadTimeout = 3000;

                    // A new buffer is allocated on every tick, and each read may return fewer
                    // bytes than its size.
                    byte[] readBuff = new byte[8192000];

                    int length = 0;
                    try
                    {
                        length = stream.Read(readBuff, 0, readBuff.Length);
                    }
                    catch (SystemException)
                    {
                        fs.Close();
                        httpResponse.Close();
                        this.OK.Visibility = Visibility.Hidden;
                        this.Cancel.Visibility = Visibility.Hidden;
                        this.OK2.Visibility = Visibility.Visible;
                        System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300\\DS300.exe");
                        MessageBOX.Text = "Your current software is the latest version.";
                        DownLoadFile.Stop();
                        PathUIString();
                        return;
                    }

                    if (length > 0)
                    {
                        fs.Write(readBuff, 0, length);
                    }
                    // End of stream: the whole file is on disk, so the answer buttons replace OK2.
                    if (length == 0)
                    {
                        fs.Close();
                        httpResponse.Close();

                        MessageBOX.Text = "There is new software available. Do you want to update?";
                        PathUIString();
                        DownLoadFile.Stop();
                        this.OK.Visibility = Visibility.Visible;
                        this.Cancel.Visibility = Visibility.Visible;
                        this.OK2.Visibility = Visibility.Hidden; 
                    }
                }
                else
                {
                    fs.Close();
                    this.OK.Visibility = Visibility.Hidden;
                    this.Cancel.Visibility = Visibility.Hidden;
                    this.OK2.Visibility = Visibility.Visible;
                    System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELRAVEL\\GAMING MOUSE\\DS300\\DS300.exe");
                    MessageBOX.Text = "Your current software is the latest version.";
                    DownLoadFile.Stop();
                    PathUIString();
                    return;
                }
            }
        }
    }
}
