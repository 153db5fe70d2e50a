/*
 * Handles the clicks, hover effects, key presses and text edits of a settings window, for a device
 * profile stored as 1024 bytes and for a list of macro steps. Profile buttons copy, delete,
 * import, export, rename or reset `.mdpf` files in ProfileFolder and reload them through
 * SetProfileList or ListProfile. Macro buttons reorder, retime or delete steps in the shared
 * MainPage.Macro.MacroList, rebind the list view and persist through macrodatasave. Close and
 * Cancel copy TempProfileAllData back into ProfileAllData and reload every page, so edits made
 * since that snapshot are dropped. Text boxes strip bad characters and clamp numbers as the user
 * types.
 */
using EEPROM;
using MainPage;
using Microsoft.Win32;
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.IO;
using System.Windows.Threading;
using System.Resources;
using System.Windows.Media.Animation;


namespace GAMINGAPP.WindowControl
{
    /// <summary>
    /// DS300.xaml 的互動邏輯
    /// </summary>
    public partial class DS300 : Window
    {
        /// <summary>
        /// One handler serves every button and picks its action by the control's Name string, so
        /// renaming a button in the markup detaches it from its branch without any error.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The cast throws if this handler is wired to anything that is not a Button.
            Button B = (Button)sender;

            if (B.Name == "CloseButton")
            {//隱藏視窗
                // An enabled Apply button is the only sign of unsaved edits checked here; when it
                // is disabled the window simply hides.
                if (ApplyButton.IsEnabled)
                {
                    Warning Warn = new Warning(MainPage.Language.Text228, false) { Owner = this };
                    Warn.ShowDialog();

                    // Accepting the warning saves and hides, then returns early so the restore
                    // below never runs on saved data.
                    if (Warn.DialogResult == true)
                    {
                        SaveData();

                        Hide();
                        return;
                    }
                    else
                    {
                        //檔案皆還原
                        for (int I = 0; I < 1024; I++)
                        {
                            // Copies back each of the 1024 bytes where the working copy differs
                            // from the snapshot, so unsaved edits to ProfileAllData are undone.
                            if (EEPROMAddress.TempProfileAllData[I] != EEPROMAddress.ProfileAllData[I])
                                EEPROMAddress.ProfileAllData[I] = EEPROMAddress.TempProfileAllData[I];
                        }

                        //顯示資料還原
                        LoadMainControlPage();
                        // The pages are reloaded after the bytes are restored, so the controls
                        // show the restored values rather than the edited ones.
                        LoadPerformancePage();
                        LoadLightingPage();
                        DisWrite();
                    }
                }
                
                
                
                // Reached when Apply was disabled or the user declined to save; in both cases the
                // data now matches the snapshot.
                Hide();
            }
            else if (B.Name == "MinButton")
            { //最小化視窗至工作列
                WindowState = WindowState.Minimized;
            }
            else if (B.Name == "ApplyButton" || B.Name == "OKButton")
            {
                // Apply and OK share the save step; only OK also hides the window.
                SaveData();

                if (B.Name == "OKButton")
                {//隱藏視窗
                    Hide();
                }
            }
            else if (B.Name == "CancelButton")
            {//隱藏視窗
                //檔案皆還原
                for (int I = 0; I < 1024; I++)
                {
                    // Same byte-by-byte restore as the Close path, but Cancel never asks and
                    // always discards unsaved edits.
                    if (EEPROMAddress.TempProfileAllData[I] != EEPROMAddress.ProfileAllData[I])
                        EEPROMAddress.ProfileAllData[I] = EEPROMAddress.TempProfileAllData[I];
                }

                //顯示資料還原
                LoadMainControlPage();
                LoadPerformancePage();
                LoadLightingPage();
                DisWrite();



                Hide();
            }


            else if (B.Name == "ResetButton")
            {//選擇預設值或復原預設值
                //啟動Profile保存功能
                EnWrite();

                //判斷目前List框是否有Profile資料
                if (ProfileComboBox.SelectedIndex > -1  && ProfileComboBox.Items.Count > 0)
                {
                    // The file on disk is overwritten with one of four built-in profiles chosen by
                    // the radio buttons; if none is checked, nothing is written but the profile is
                    // still reloaded.
                    string ProfileName = (string)ProfileComboBox.Items[ProfileComboBox.SelectedIndex];

                    //覆蓋成目前選擇的預設值
                    if (Profile1Radio.IsChecked == true)
                        File.WriteAllBytes(ProfileFolder + ProfileName + ".mdpf", GAMINGAPP.Properties.Resources.NewProfile);
                    else if (Profile2Radio.IsChecked == true)
                        File.WriteAllBytes(ProfileFolder + ProfileName + ".mdpf", GAMINGAPP.Properties.Resources.NewProfile2);
                    else if (Profile3Radio.IsChecked == true)
                        File.WriteAllBytes(ProfileFolder + ProfileName + ".mdpf", GAMINGAPP.Properties.Resources.NewProfile3);
                    else if (Profile4Radio.IsChecked == true)
                        File.WriteAllBytes(ProfileFolder + ProfileName + ".mdpf", GAMINGAPP.Properties.Resources.NewProfile4);

                    //讀取Profile
                    ProfileComboBox.SelectedIndex = -1;
                    // Clearing the selection first means that selecting the same name again is a
                    // real change of index, not a repeat of the current one.
                    SetProfileList(ProfileName);
                }
                else
                {//List沒有任何Profile
                    // An empty name box falls back to "NewProfile" before the uniqueness check
                    // below.
                    if (ProfileNameText.Text == "")
                        ProfileNameText.Text = "NewProfile";

                    int I = 0;
                    bool Match;
                    // Picks a free name. A taken name is replaced by "NewProfile1", "NewProfile2"
                    // and so on until none matches, so a taken "Foo" becomes "NewProfile1", not
                    // "Foo1". Case is ignored in the match, as in the file system the profile is
                    // written to.
                    do
                    {
                        I++;
                        Match = false;

                        for (int J = 0; J < ProfileComboBox.Items.Count; J++)
                        {
                            if (string.Equals(ProfileNameText.Text, (string)ProfileComboBox.Items[J], StringComparison.OrdinalIgnoreCase))
                            {
                                ProfileNameText.Text = "NewProfile" + I;
                                Match = true;
                                break;
                            }
                        }
                    } while (Match);

                    //新增同名檔案
                    if (Profile1Radio.IsChecked == true)
                        File.WriteAllBytes(ProfileFolder + ProfileNameText.Text + ".mdpf", GAMINGAPP.Properties.Resources.NewProfile);
                    else if (Profile2Radio.IsChecked == true)
                        File.WriteAllBytes(ProfileFolder + ProfileNameText.Text + ".mdpf", GAMINGAPP.Properties.Resources.NewProfile2);
                    else if (Profile3Radio.IsChecked == true)
                        File.WriteAllBytes(ProfileFolder + ProfileNameText.Text + ".mdpf", GAMINGAPP.Properties.Resources.NewProfile3);
                    else if (Profile4Radio.IsChecked == true)
                        File.WriteAllBytes(ProfileFolder + ProfileNameText.Text + ".mdpf", GAMINGAPP.Properties.Resources.NewProfile4);

                    //讀取Profile
                    ProfileComboBox.SelectedIndex = -1;
                    // The new file takes the name the loop settled on, which may differ from what
                    // the user typed.
                    SetProfileList(ProfileNameText.Text);
                }
            }
            else if (B.Name == "SupportDE")
            {//版本資訊視窗
                Version Version = new Version() { Owner = this };
                Version.ShowDialog();
            }
            else if (B.Name == "PerformanceDE")
            {//性能設定視窗
                // The dialog gets the current profile and DPI, and its result is not read: the
                // performance page is reloaded and Apply enabled whether it was accepted or
                // cancelled.
                PerformancePop PfPOP = new PerformancePop(NowProfile, NowDPI) { Owner = this };
                PfPOP.ShowDialog();

                LoadPerformancePage();
                ApplyButton.IsEnabled = true;
            }
            ///----巨集撰寫以下---///
            else if (B.Name == "RecordButton")
            {
                // MacroX stays disabled while recording, until StopButton enables it again.
                MacroX.IsEnabled = false;

                // Registers raw keyboard and mouse input against this window's native handle,
                // which exists only once the window has been shown.
                Functions.RegRawInputMK(new WindowInteropHelper(this).Handle);//註冊RawInput鍵、滑鼠功能
            }
            else if (B.Name == "StopButton")
            {
                MacroX.IsEnabled = true;

                // Ending a recording persists the current MacroList through macrodatasave.
                macrodatasave();
            }
            else if (B.Name == "New")
            {
                SaveFileDialog Save = new SaveFileDialog();
                Save.InitialDirectory = MacroFolder;
                Save.Filter = "*.mcm|*.mcm";
                // ShowDialog returns a nullable bool; cancelling gives false, so nothing is
                // created.
                if ((bool)Save.ShowDialog())
                {
                    // Writing zero lines creates an empty macro file, or empties an existing file
                    // of the same name.
                    File.WriteAllLines(Save.FileName, new string[0]);

                    //重新列表
                    ListMacro();
                }
            }
            else if (B.Name == "UpButton")
            {
                // Index 0 has no row above it, and -1 means no selection, so both are skipped.
                if (MacroListView.SelectedIndex > 0)
                {
                    int select = MacroListView.SelectedIndex;

                    // Adjacent steps with the same Button value are never swapped.
                    if (MainPage.Macro.MacroList[select].Button != MainPage.Macro.MacroList[select - 1].Button)
                    {
                        // Moves by insert-then-remove: for [A,B,C] with select 2, inserting C at 1
                        // gives [A,C,B,C], and removing index 3 leaves [A,C,B].
                        MainPage.Macro.MacroList.Insert(select - 1, MainPage.Macro.MacroList[select]);
                        MainPage.Macro.MacroList.RemoveAt(select + 1);

                        // No holds the 1-based position as a string and is rewritten for every row
                        // after any move.
                        for (int I = 0; I < MainPage.Macro.MacroList.Count; I++)
                            MainPage.Macro.MacroList[I].No = (I + 1).ToString();

                        //資訊刷新
                        MacroListView.ItemsSource = null;
                        // Setting the source to null first forces the view to re-read the list;
                        // assigning the same instance again would not refresh it.
                        MacroListView.ItemsSource = MainPage.Macro.MacroList;

                        //停駐欄位更新焦點
                        MacroListView.SelectedIndex = select - 1;

                        //捲動欄位
                        if (select - 2 > 0)//在最後兩欄位以下時，皆不捲動欄位
                            MacroListView.ScrollIntoView(MainPage.Macro.MacroList[select - 2]);

                        //保存資料
                        macrodatasave();
                    }
                }
            }
            else if (B.Name == "DownButton")
            {
                // Needs a selection that is not the last row, so that select + 1 exists.
                if (MacroListView.SelectedIndex > -1 && MacroListView.SelectedIndex != MacroListView.Items.Count - 1)
                {
                    int select = MacroListView.SelectedIndex;

                    if (MainPage.Macro.MacroList[select].Button != MainPage.Macro.MacroList[select + 1].Button)
                    {
                        // For [A,B,C] with select 0, inserting A at 2 gives [A,B,A,C], and
                        // removing index 0 leaves [B,A,C].
                        MainPage.Macro.MacroList.Insert(select + 2, MainPage.Macro.MacroList[select]);
                        MainPage.Macro.MacroList.RemoveAt(select);

                        for (int I = 0; I < MainPage.Macro.MacroList.Count; I++)
                            MainPage.Macro.MacroList[I].No = (I + 1).ToString();

                        //資訊刷新
                        MacroListView.ItemsSource = null;
                        // Rebinding clears the selection, which is why it is set again just below.
                        MacroListView.ItemsSource = MainPage.Macro.MacroList;

                        //停駐欄位更新焦點
                        MacroListView.SelectedIndex = select + 1;

                        //捲動欄位
                        if (select + 2 < MacroListView.Items.Count)//在最後兩欄位以下時，皆不捲動欄位
                            MacroListView.ScrollIntoView(MainPage.Macro.MacroList[select + 2]);

                        //保存資料
                        macrodatasave();
                    }
                }
            }
            else if (B.Name == "DelButton")
            {
                // Passes the raw selected index, which is -1 when no row is selected.
                DelCommand(MacroListView.SelectedIndex);
            }
            else if (B.Name == "MDelete")
            {
                // Deletes the macro file named by the selected entry in the second list, but only
                // if that file exists.
                if (MacroListViewII.Items.Count > 0 && MacroListViewII.SelectedIndex >= 0)
                {
                    string MacroName = (string)MacroListViewII.Items[MacroListViewII.SelectedIndex];

                    if (File.Exists(MacroFolder + MacroName + ".mcm"))
                    {
                        // The in-memory steps are cleared because they belonged to the deleted
                        // file, then the file list is rebuilt.
                        File.Delete(MacroFolder + MacroName + ".mcm");

                        //列表清除
                        MainPage.Macro.MacroList.Clear();

                        //檔案重新列表
                        ListMacro();
                    }
                }
            }
            else if (B.Name == "MImport")
            {
                OpenFileDialog Open = new OpenFileDialog();
                Open.Filter = "*.mcm|*.mcm";
                // The dialog result is ignored; a cancelled dialog leaves FileName empty, which
                // the next check catches.
                Open.ShowDialog();

                if (Open.FileName != "")
                {
                    // The file is copied into MacroFolder under its own name, so importing a name
                    // already in the folder goes through CopyFile with that existing target.
                    CopyFile(Open.FileName, MacroFolder + Open.SafeFileName);

                    ListMacro();

                    // After relisting, selects the imported macro by its name without extension,
                    // using a case-sensitive comparison.
                    for (int I = 0; I < MacroListViewII.Items.Count; I++)
                    {
                        if ((string)MacroListViewII.Items[I] == Path.GetFileNameWithoutExtension(Open.SafeFileName))
                        {
                            MacroListViewII.SelectedIndex = I;
                            break;
                        }
                    }
                }
            }
            else if (B.Name == "MExport")
            {
                if (MacroListViewII.SelectedIndex > -1)
                {
                    //另存檔名
                    SaveFileDialog Save = new SaveFileDialog();
                    Save.Filter = "*.mcm|*.mcm";

                    // As with import, cancelling leaves FileName empty and nothing is copied.
                    Save.ShowDialog();

                    if (Save.FileName != "")
                    {
                        CopyFile(MacroFolder + (string)MacroListViewII.Items[MacroListViewII.SelectedIndex] + ".mcm", Save.FileName);
                    }
                }
            }
            else if (B.Name == "InsButton")
            {
                if (MacroListView.Items.Count > 0 && MacroListView.SelectedIndex > -1)
                {
                    // Adds the typed delay to the selected step's delay after stripping its "ms"
                    // suffix: 500 plus "200ms" gives 700, and 59000 plus 2000 is capped at 60000.
                    int Delay = Convert.ToInt32(IDelayTime.Text) + Convert.ToInt32(MainPage.Macro.MacroList[MacroListView.SelectedIndex].Delay.Replace("ms", ""));
                    if (Delay > 60000)
                        Delay = 60000;

                    // The new value is stored without the "ms" suffix.
                    MainPage.Macro.MacroList[MacroListView.SelectedIndex].Delay = Delay.ToString();

                    //顯示更新
                    int SelectIndex = MacroListView.SelectedIndex;
                    MacroListView.ItemsSource = null;
                    MacroListView.ItemsSource = MainPage.Macro.MacroList;
                    // The index is saved before rebinding because setting the source to null drops
                    // the selection.
                    MacroListView.SelectedIndex = SelectIndex;

                    macrodatasave();
                }
            }

            ///----巨集撰寫以上---///
            ///----Profile操作控件以下---///
            else if (B.Name == "CopyButton")
            {
                try
                {
                    // The copy is named after the selected profile plus "_Copy", so copying "Game"
                    // makes "Game_Copy".
                    string ProfileName = (string)ProfileComboBox.Items[ProfileComboBox.SelectedIndex] + "_Copy";

                    // File.Copy does not overwrite, so a second copy of the same profile throws
                    // and is swallowed below, as is any failure from having no selection.
                    File.Copy(ProfileFolder + (string)ProfileComboBox.Items[ProfileComboBox.SelectedIndex] + ".mdpf", ProfileFolder + ProfileName + ".mdpf");

                    //讀取Profile
                    SetProfileList(ProfileName);
                }
                catch (Exception) { }
            }
            else if (B.Name == "DeleteButton")
            {
                if (ProfileComboBox.SelectedIndex > -1 && ProfileComboBox.Items.Count > 0)
                {
                    // After the file is deleted the list is rebuilt and the first remaining
                    // profile is selected, or none if the folder is now empty.
                    File.Delete(ProfileFolder + (string)ProfileComboBox.Items[ProfileComboBox.SelectedIndex] + ".mdpf");

                    //重新列表
                    ListProfile();

                    //項目索引
                    if (ProfileComboBox.Items.Count > 0)
                    {
                        ProfileComboBox.SelectedIndex = 0;
                    }
                }
            }

            else if (B.Name == "ImportButton")
            {
                OpenFileDialog Open = new OpenFileDialog();
                Open.Filter = "*.mdpf|*.mdpf";

                Open.ShowDialog();

                if (Open.FileName != "")
                {
                    // The imported file keeps its own file name inside ProfileFolder and is then
                    // loaded by that name without extension.
                    CopyFile(Open.FileName, ProfileFolder + Open.SafeFileName);

                    //單檔列表
                    SetProfileList(Path.GetFileNameWithoutExtension(Open.FileName));
                }
            }
            else if (B.Name == "ExportButton")
            {
                if (ProfileComboBox.SelectedIndex > -1 && ProfileComboBox.Items.Count > 0)
                {
                    //另存檔名
                    SaveFileDialog Save = new SaveFileDialog();
                    Save.Filter = "*.mdpf|*.mdpf";

                    Save.ShowDialog();

                    if (Save.FileName != "")
                    {
                        // The export copies the selected profile's file as it is on disk, without
                        // calling SaveData first.
                        CopyFile((ProfileFolder + (string)ProfileComboBox.Items[ProfileComboBox.SelectedIndex]) + ".mdpf", Save.FileName);
                    }
                }
            }
            else if (B.Name == "AddButton")
            {
                // Unlike the reset path, this always writes the first built-in profile, whatever
                // radio button is checked.
                if (ProfileNameText.Text == "")
                    ProfileNameText.Text = "NewProfile";

                // Worked case: with "NewProfile" and "NewProfile1" listed, the first pass renames
                // the box to "NewProfile1", the second to "NewProfile2", and the third finds no
                // match and ends the loop.
                int I = 0;
                bool Match;
                do
                {
                    I++;
                    Match = false;

                    for (int J = 0; J < ProfileComboBox.Items.Count; J++)
                    {
                        if (string.Equals(ProfileNameText.Text, (string)ProfileComboBox.Items[J], StringComparison.OrdinalIgnoreCase))
                        {
                            ProfileNameText.Text = "NewProfile" + I;
                            Match = true;
                            break;
                        }
                    }
                } while (Match);

                //新增同名檔案
                File.WriteAllBytes(ProfileFolder + ProfileNameText.Text + ".mdpf", GAMINGAPP.Properties.Resources.NewProfile);

                //讀取Profile
                SetProfileList(ProfileNameText.Text);
            }

            else if (B.Name == "Liveupdate")
            {
                LiveUpdate LiveUpdate = new LiveUpdate() { Owner = this };
                LiveUpdate.ShowDialog();

                // A true result shuts the whole application down, not just this window.
                if (LiveUpdate.DialogResult == true)
                {
                    Application.Current.Shutdown();
                }
            }
            ///----Profile操作控件以上---///
        }


        /// <summary>
        /// The flag is true only while the pointer is over StopButton; no other button changes it.
        /// </summary>
        private void Button_MouseEnter(object sender, MouseEventArgs e)
        {
            Button B = (Button)sender;

            if (B.Name == "StopButton")
            {
                mouseisinicon = true;
            }
        }

        private void Button_MouseLeave(object sender, MouseEventArgs e)
        {
            Button B = (Button)sender;

            if (B.Name == "StopButton")
            {
                mouseisinicon = false;
            }
        }

        private void TextBox_MouseEnter(object sender, MouseEventArgs e)
        {
            TextBox B = (TextBox)sender;

            if (B.Name == "DelayTime" || B.Name == "RText" || B.Name == "GText" || B.Name == "BText" || B.Name == "IDelayTime")
            {
                // Hover swaps the box background to its highlighted image; the four numeric boxes
                // share image 2 and the name box uses image 1.
                LabelSet.BackGround(B, new System.Uri("pack://application:,,,/PELRAVEL Interceptor DS300 GAMING Mouse;component/Resources/DS300/TextBox/2_D.png", System.UriKind.Absolute), Color2);
            }
            else if (B.Name == "ProfileNameText")
                LabelSet.BackGround(B, new System.Uri("pack://application:,,,/PELRAVEL Interceptor DS300 GAMING Mouse;component/Resources/DS300/TextBox/1_D.png", System.UriKind.Absolute), Color2);
        }

        private void TextBox_MouseLeave(object sender, MouseEventArgs e)
        {
            TextBox B = (TextBox)sender;

            if (B.Name == "DelayTime" || B.Name == "RText" || B.Name == "GText" || B.Name == "BText" || B.Name == "IDelayTime")
            {
                // Leaving restores the normal image that matches the one set on enter.
                LabelSet.BackGround(B, new System.Uri("pack://application:,,,/PELRAVEL Interceptor DS300 GAMING Mouse;component/Resources/DS300/TextBox/2_N.png", System.UriKind.Absolute), Color2);
            }
            else if (B.Name == "ProfileNameText")
                LabelSet.BackGround(B, new System.Uri("pack://application:,,,/PELRAVEL Interceptor DS300 GAMING Mouse;component/Resources/DS300/TextBox/1_N.png", System.UriKind.Absolute), Color2);
        }

        /// <summary>
        /// The sender is not checked, so any text box wired to this handler renames the selected
        /// profile on Enter.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            //重新命名檔名
            if (ProfileComboBox.SelectedIndex > -1 && ProfileComboBox.Items.Count > 0 && e.Key == Key.Enter)
                {
                    // Rename copies first and deletes second, so the old file is removed only
                    // after the new one was written. If the copy throws, as it does for a name
                    // that is already taken (this profile's own or another's), the old file stays.
                    try
                    {
                        File.Copy(ProfileFolder + (string)ProfileComboBox.Items[ProfileComboBox.SelectedIndex] + ".mdpf", ProfileFolder + ProfileNameText.Text + ".mdpf");
                        File.Delete(ProfileFolder + (string)ProfileComboBox.Items[ProfileComboBox.SelectedIndex] + ".mdpf");

                        // The list is reloaded under the new name, which has already been reduced
                        // to letters and digits by TextChanged.
                        SetProfileList(ProfileNameText.Text);
                    }
                    catch (IOException) { }
                }
            }

            /// <summary>
            /// Setting B.Text here raises TextChanged again; the second pass finds the text already
            /// clean and in range, so it changes nothing and the recursion stops.
            /// </summary>
            private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox B = (TextBox)sender;

            if (B.Name == "DelayTime" || B.Name == "IDelayTime")
            {
                // Non-digits are stripped first, so "12a3" becomes "123".
                B.Text = new Regex(@"[^0-9]").Replace(B.Text, "");

                // An empty box becomes "1" and is selected so the next keystroke replaces it.
                if (B.Text == "")
                {
                    B.Text = "1";
                    B.SelectAll();
                }
                else if (!int.TryParse(B.Text, out int Value) || Value > 60000)
                {
                    B.Text = "60000";
                    B.SelectAll();
                }
            }
            else if (B.Name == "RText" || B.Name == "GText" || B.Name == "BText")
            {
                B.Text = new Regex(@"[^0-9]").Replace(B.Text, "");

                if (B.Text == "")
                {
                    // As with the delays, an empty colour box becomes "1", while a typed "0"
                    // passes and stays 0.
                    B.Text = "1";
                    B.SelectAll();
                }
                else if (!int.TryParse(B.Text, out int Value) || Value > 255)
                {
                    B.Text = "255";
                    B.SelectAll();
                }

                //同步改變Slider
                if (B.Name == "RText")
                {
                    // Each slider follows its own box, and the text is a plain digit string in
                    // range by this point, so the conversion succeeds.
                    RSlider.Value = Convert.ToDouble(RText.Text);
                }
                else if (B.Name == "GText")
                {
                    GSlider.Value = Convert.ToDouble(GText.Text);
                }
                else if (B.Name == "BText")
                {
                    BSlider.Value = Convert.ToDouble(BText.Text);
                }
            }
            else if (B.Name == "ProfileNameText")
            {
                // Profile names keep only ASCII letters and digits, so "My Game!" becomes
                // "MyGame".
                B.Text = new Regex(@"[^A-Za-z0-9]").Replace(B.Text, "");
            }

            // Runs after every change to any of these boxes, including the corrections made above.
            EnWrite();
        }

    }
}
