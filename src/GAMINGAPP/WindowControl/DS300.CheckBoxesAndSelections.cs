/*
 * Event handlers of the DS300 window that turn user input into device feature writes, profile
 * buffer updates and registry settings. Checking or unchecking LOGO and DPI sends six-byte reports
 * through MainPage.Functions.SetFeature. Each value is also mirrored into
 * EEPROM.EEPROMAddress.ProfileAllData, inside the 256-byte block of the current profile,
 * NowProfile. The colour area reads a pixel from ColorBitmap and pushes its channels into the R, G
 * and B sliders. The list and combo box handlers load macro steps from .mcm files and whole
 * profiles from .mdpf files, then refresh the pages.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Windows.Input;

namespace GAMINGAPP.WindowControl{
	public partial class DS300 : Window, System.Windows.Markup.IComponentConnector{
		/// <summary>
		/// Acts only while Window.IsActive is true, so IsChecked changes made while the window is
		/// not active send nothing. For LOGO and DPI the mode comes from the first checked of LSt,
		/// LBRS, LBRM and LBRF, in that order. Each report's fifth byte matches the ProfileAllData
		/// offset written and its sixth byte the value stored, so device and buffer stay in step.
		/// </summary>
		private void CheckBox_Checked(object sender, RoutedEventArgs e) {
			if (IsActive == true) {
				CheckBox thisControl = (CheckBox)sender;
				
				// If no mode button is checked, only the style changes; no report is sent and the
				// buffer is untouched.
				if (thisControl.Name == "LOGO") {
					LOGO.Style = (Style)TryFindResource("ONCheckBox");
					
					if (LSt.IsChecked.Value) {
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 15, 1}, MainPage.Define.HIDDevice, 9);
						
						// Example: NowProfile 2 writes index 256*2+15 = 527.
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 15] = 1;
					} else if (LBRS.IsChecked.Value) {
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 12, 3}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 13, 3}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 14, 3}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 15, 2}, MainPage.Define.HIDDevice, 9);
						
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 15] = 2;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 12] = 3;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 13] = 3;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 14] = 3;
					} else if (LBRM.IsChecked.Value) {
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 12, 2}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 13, 2}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 14, 2}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 15, 2}, MainPage.Define.HIDDevice, 9);
						
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 15] = 2;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 12] = 2;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 13] = 2;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 14] = 2;
					} else if (LBRF.IsChecked.Value) {
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 12, 1}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 13, 1}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 14, 1}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 15, 2}, MainPage.Define.HIDDevice, 9);
						
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 15] = 2;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 12] = 1;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 13] = 1;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 14] = 1;
					}
				} else if (thisControl.Name == "DPI") {
					DPI.Style = (Style)TryFindResource("ONCheckBox");
					
					// Mirrors the LOGO branch with offset 20 in place of 15, so choosing a mode
					// here also overwrites offsets 12 to 14 set from LOGO.
					if (LSt.IsChecked.Value) {
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 20, 1}, MainPage.Define.HIDDevice, 9);
						
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 20] = 1;
					} else if (LBRS.IsChecked.Value) {
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 12, 3}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 13, 3}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 14, 3}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 20, 2}, MainPage.Define.HIDDevice, 9);
						
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 20] = 2;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 12] = 3;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 13] = 3;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 14] = 3;
					} else if (LBRM.IsChecked.Value) {
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 12, 2}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 13, 2}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 14, 2}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 20, 2}, MainPage.Define.HIDDevice, 9);
						
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 20] = 2;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 12] = 2;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 13] = 2;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 14] = 2;
					} else if (LBRF.IsChecked.Value) {
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 12, 1}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 13, 1}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 14, 1}, MainPage.Define.HIDDevice, 9);
						MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 20, 2}, MainPage.Define.HIDDevice, 9);
						
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 20] = 2;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 12] = 1;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 13] = 1;
						EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 14] = 1;
					}
				} else if (thisControl.Name == "Link") {
					// LinkON becomes TRUE before the file choice, so a cancelled choice depends on
					// the Unchecked event that follows to set it back.
					SetRegSetting("Profile" + NowProfile + "LinkON", "TRUE");
					
					string[] DSetting = MainPage.WinFormControls.SelectLinkFile(true);
					
					// An empty first element ends the handler before EnWrite. Setting IsChecked to
					// false raises Unchecked, which, while the window is active, writes LinkON
					// FALSE and calls EnWrite itself.
					if (DSetting[0] == "") {
						Link.IsChecked = false;
						return;
					}
					
					// Only the third element of the SelectLinkFile result is stored and shown.
					SetRegSetting("Profile" + NowProfile + "LinkName", DSetting[2]);
					LinkName.Text = DSetting[2];
					LinkName.ToolTip = MainPage.SetWPFToolTip.PathToolTipUIENFORCE(LinkName.Text);
				}
				
				EnWrite();
			}
		}
		
		/// <summary>
		/// Unchecking LOGO or DPI sends value 0 for its offset and stores 0, whatever mode was
		/// chosen; offsets 12 to 14 keep their values. Link only records FALSE, and the stored
		/// LinkName stays.
		/// </summary>
		private void CheckBox_UnChecked(object sender, RoutedEventArgs e) {
			if (IsActive == true) {
				CheckBox thisControl = (CheckBox)sender;
				
				if (thisControl.Name == "LOGO") {
					LOGO.Style = (Style)TryFindResource("OFFCheckBox");
					
					MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 15, 0}, MainPage.Define.HIDDevice, 9);
					
					EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 15] = 0;
				} else if (thisControl.Name == "DPI") {
					DPI.Style = (Style)TryFindResource("OFFCheckBox");
					
					MainPage.Functions.SetFeature(new byte[]{12, 196, 15, 0, 20, 0}, MainPage.Define.HIDDevice, 9);
					
					EEPROM.EEPROMAddress.ProfileAllData[256 * NowProfile + 20] = 0;
				} else if (thisControl.Name == "Link") {
					SetRegSetting("Profile" + NowProfile + "LinkON", "FALSE");
				}
				
				EnWrite();
			}
		}
		
		/// <summary>
		/// Unlike the MouseMove handler, this one checks neither IsActive nor the button state, and
		/// calls EnWrite before picking the colour.
		/// </summary>
		private void ColorArea_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			EnWrite();
			
			System.Windows.Point ColorPosition = Mouse.GetPosition(ColorArea);
			
			// Coordinates of 213 or more are pulled back to 212, keeping the GetPixel indices at
			// most 212; the int cast truncates the fraction.
			if (ColorPosition.X >= 213) {ColorPosition.X = 212;}
			if (ColorPosition.Y >= 213) {ColorPosition.Y = 212;}
			
			System.Drawing.Color ColorData = ColorBitmap.GetPixel((int)ColorPosition.X, (int)ColorPosition.Y);
			
			// Circle is placed by adding the area's 322,50 offset: a click at (100, 40) gives
			// margin (422, 90).
			Circle.Margin = new Thickness(322 + ColorPosition.X, 50 + ColorPosition.Y, 0, 0);
			
			// The sliders take the pixel's channel values, 0 to 255.
			RSlider.Value = ColorData.R;
			GSlider.Value = ColorData.G;
			BSlider.Value = ColorData.B;
		}
		
		/// <summary>
		/// Repeats the click handler's pick while a drag holds the left button, without EnWrite.
		/// </summary>
		private void ColorArea_MouseMove(object sender, MouseEventArgs e) {
			if (e.LeftButton == MouseButtonState.Pressed) {
				System.Windows.Point ColorPosition = Mouse.GetPosition(ColorArea);
				
				if (ColorPosition.X >= 213) {ColorPosition.X = 212;}
				if (ColorPosition.Y >= 213) {ColorPosition.Y = 212;}
				
				System.Drawing.Color ColorData = ColorBitmap.GetPixel((int)ColorPosition.X, (int)ColorPosition.Y);
				
				Circle.Margin = new Thickness(322 + ColorPosition.X, 50 + ColorPosition.Y, 0, 0);
				
				RSlider.Value = ColorData.R;
				GSlider.Value = ColorData.G;
				BSlider.Value = ColorData.B;
			}
		}
		
		/// <summary>
		/// Rebuilds MainPage.Macro.MacroList from the chosen .mcm file, one comma-separated line
		/// per step, and rebinds MacroListView to it.
		/// </summary>
		private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			ListView LViewControl = (ListView)sender;
			
			if (LViewControl.Name == "MacroListViewII") {
				if (MacroListViewII.SelectedIndex > -1 && MacroListViewII.Items.Count > 0) {
					string MacroName = (string)MacroListViewII.Items[MacroListViewII.SelectedIndex];
					string[] Data = File.ReadAllLines(MacroFolder + MacroName + ".mcm");
					
					MainPage.Macro.MacroList.Clear();
					
					MacroListView.ItemsSource = null;
					
					// The loop stops before the last line, so that line is never parsed as a step;
					// a one-line file yields an empty list.
					for (int Items = 0; Data.Length - 1 > Items; Items++) {
						KeyData = new MainPage.Macro.Macrox();
						string[] MData = Data[Items].Split(',');
						
						// A line with fewer than four fields deletes the whole file, clears the
						// selection and both lists, and calls ListMacro before returning.
						if (MData.Length < 4) {
							File.Delete(MacroFolder + MacroName + ".mcm");
							LViewControl.SelectedIndex = -1;
							MainPage.Macro.MacroList.Clear();
							MacroListViewII.Items.Clear();
							ListMacro();
							return;
						}
						
						// Example: "Down,,,Key,10" splits into five fields; Action is "Down", Type
						// "Key", Delay "10", and fields 1 and 2 rejoin into Button ",".
						KeyData.Action = MData[0];
						// Type and Delay are the last two fields; the "," key's Button holds commas.
						KeyData.Button = string.Join(",", MData, 1, MData.Length - 3);
						KeyData.Type = MData[MData.Length - 2];
						KeyData.Delay = MData[MData.Length - 1];
						
						// No numbers steps from 1 in file order.
						KeyData.No = (Items + 1).ToString();
						
						MainPage.Macro.MacroList.Add(KeyData);
						
						KeyData = null;
						MData = null;
					}
					
					if (Data.Length != 0) {
						if (MainPage.Macro.MacroList.Count > 0) {
							MacroListView.ItemsSource = MainPage.Macro.MacroList;
							// The last step is selected and scrolled into view.
							MacroListView.SelectedIndex = MainPage.Macro.MacroList.Count - 1;
							MacroListView.ScrollIntoView(MainPage.Macro.MacroList[MacroListView.SelectedIndex]);
						}
					}
				} else {MacroListViewII.Items.Clear();}
			}
		}
		
		/// <summary>
		/// Copies the chosen .mdpf profile into the NowProfile slot. The file's first line holds
		/// comma-separated values: 256 for the settings block, 4096 for a second block, then 18
		/// strings for the registry.
		/// </summary>
		private void ProfileComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			if (ProfileComboBox.SelectedIndex > -1 && ProfileComboBox.Items.Count > 0) {
				string[] ProfileData = File.ReadAllLines(ProfileFolder + (string)ProfileComboBox.Items[ProfileComboBox.SelectedIndex] + ".mdpf");
				ProfileData = ProfileData[0].Split(',');
				
				// Example with NowProfile 1: the first loop fills indices 256 to 511, and the
				// second fills 5120 to 9215 from file fields 256 to 4351.
				for (int NowSetting = 0; 256 > NowSetting; NowSetting++) {
					// Convert.ToByte throws on text that is not a number or lies outside 0 to 255.
					// A line with fewer than 4370 fields throws IndexOutOfRangeException.
					EEPROM.EEPROMAddress.ProfileAllData[NowSetting + (256 * NowProfile)] = Convert.ToByte(ProfileData[NowSetting]);
				}
				
				for (int NowSetting = 0; 4096 > NowSetting; NowSetting++) {
					EEPROM.EEPROMAddress.ProfileAllData[NowSetting + 1024 + (4096 * NowProfile)] = Convert.ToByte(ProfileData[NowSetting + 256]);
				}
				
				ProfileNameText.Text = (string)ProfileComboBox.Items[ProfileComboBox.SelectedIndex];
				
				// Index 4352 = 256 + 4096, the first field after both blocks; name pairs follow
				// for Link and B1 to B8.
				SetRegSetting("Profile" + NowProfile + "LinkON", ProfileData[4352]);
				SetRegSetting("Profile" + NowProfile + "LinkName", ProfileData[4353]);
				
				SetRegSetting("Profile" + NowProfile + "B1App", ProfileData[4354]);
				SetRegSetting("Profile" + NowProfile + "B1AppName", ProfileData[4355]);
				
				SetRegSetting("Profile" + NowProfile + "B2App", ProfileData[4356]);
				SetRegSetting("Profile" + NowProfile + "B2AppName", ProfileData[4357]);
				
				SetRegSetting("Profile" + NowProfile + "B3App", ProfileData[4358]);
				SetRegSetting("Profile" + NowProfile + "B3AppName", ProfileData[4359]);
				
				SetRegSetting("Profile" + NowProfile + "B4App", ProfileData[4360]);
				SetRegSetting("Profile" + NowProfile + "B4AppName", ProfileData[4361]);
				
				SetRegSetting("Profile" + NowProfile + "B5App", ProfileData[4362]);
				SetRegSetting("Profile" + NowProfile + "B5AppName", ProfileData[4363]);
				
				SetRegSetting("Profile" + NowProfile + "B6App", ProfileData[4364]);
				SetRegSetting("Profile" + NowProfile + "B6AppName", ProfileData[4365]);
				
				SetRegSetting("Profile" + NowProfile + "B7App", ProfileData[4366]);
				SetRegSetting("Profile" + NowProfile + "B7AppName", ProfileData[4367]);
				
				SetRegSetting("Profile" + NowProfile + "B8App", ProfileData[4368]);
				SetRegSetting("Profile" + NowProfile + "B8AppName", ProfileData[4369]);
				
				// Link's handlers are detached while the pages reload. Any change to
				// Link.IsChecked made there therefore does not run CheckBox_Checked, which would
				// write LinkON and open the link file selection.
				Link.Checked -= new RoutedEventHandler(CheckBox_Checked);
				Link.Unchecked -= new RoutedEventHandler(CheckBox_UnChecked);
				
				LoadMainControlPage();
				LoadPerformancePage();
				LoadLightingPage();
				
				Link.Checked += new RoutedEventHandler(CheckBox_Checked);
				Link.Unchecked += new RoutedEventHandler(CheckBox_UnChecked);
			}
		}
		
		/// <summary>
		/// Only indices 0 and 1 act. Each selects a language code, then refreshes the window's
		/// strings through PathUIString and MainPage.Language.PathText.
		/// </summary>
		private void Language_SelectionChanged(object sender, SelectionChangedEventArgs e){
			switch (Language.SelectedIndex){
			case 0:
				MainPage.Language.LanguageSelect(1033);
				PathUIString();
				MainPage.Language.PathText();
				break;
			case 1:
				MainPage.Language.LanguageSelect(1028);
				PathUIString();
				MainPage.Language.PathText();
				break;
			}
		}
	}
}
