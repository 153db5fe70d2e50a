/*
 * Moves a device's settings between the shared profile buffer EEPROM.EEPROMAddress.ProfileAllData
 * and the window's WPF controls, with each profile read as a 256-byte block starting at
 * 256*NowProfile. LoadPerformancePage and LoadLightingPage decode fields of the current block into
 * sliders, radios and swatches, while SaveKeySetting encodes a button function as five bytes and
 * writes them back. Loading runs on a BackgroundWorker: LoadDataProgress fills the buffer,
 * ProgressChanged spins the progress image, and ProgressComplete selects the profile and reveals
 * the panels. Macro steps in MainPage.Macro.MacroList are edited by DelCommand and written to .mcm
 * text files by macrodatasave; ListMacro and ListProfile list those files by name.
 */
using System;

namespace GAMINGAPP.WindowControl {
	public partial class DS300 : System.Windows.Window, System.Windows.Markup.IComponentConnector {
		/// <summary>
		/// Fills the performance controls (DPI, polling, lift, cursor, left speed, scroll) from the
		/// current profile's 256-byte block.
		/// </summary>
		private void LoadPerformancePage() {
			// The DPI slot is the low hex digit of byte 3, read back as a decimal digit; for
			// example 0x23 formats as "23", keeps "3", and gives NowDPI 3.
			NowDPI=Convert.ToByte(string.Format("{0:X2}", EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+3]).Substring(1, 1));
			// Each DPI slot is a pair of bytes at 4+2*NowDPI (slot 3 uses bytes 10 and 11). When
			// the two bytes differ, the slider is set with Slider_ValueChanged detached so the
			// handler does not run; when they match, the handler runs as usual.
			if(EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+4+2*NowDPI]!=EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+4+2*NowDPI+1])
			{
				DPISlider.ValueChanged-=Slider_ValueChanged;
				DPISlider.Value=EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+4+2*NowDPI];
				DPISlider.ValueChanged+=Slider_ValueChanged;
			}
			else
			{
				DPISlider.Value=EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+4+2*NowDPI];
			}
			// Shows the slot 1-based and the slider value times 50; slot 3 holding 32 reads
			// "DPI4:1600".
			DPITEXT.Text="DPI"+(NowDPI+1)+":"+DPISlider.Value*50;
			// The low hex digit of byte 0 selects the polling position: 1→4, 2→3, 4→2, 8→1. A
			// value of 3, or any other value, leaves the slider where it was.
			byte b=Convert.ToByte(string.Format("{0:X2}", EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile]).Substring(1, 1));
			switch(b)
			{
				case 1:
					PollingSlider.Value=4;
					break;
				case 2:
					PollingSlider.Value=3;
					break;
				case 4:
					PollingSlider.Value=2;
					break;
				case 8:
					PollingSlider.Value=1;
					break;
				case 3:
				default:
					break;
			}
			// Pads byte 2 to eight binary digits so that Substring(1, 7) drops the top bit and
			// keeps the low seven bits.
			string text=Convert.ToString(EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+2], 2);
			while(text.Length<8)
			{
				text="0"+text;
			}
			b=Convert.ToByte(text.Substring(1, 7), 2);
			// Example: 0x85 is "10000101", the low seven bits give 5, and (5-1)/2 = 2. When the
			// low bits are 0, the integer division of -1 by 2 yields 0.
			b=(byte)((b-1)/2);
			// If assigning a value throws a SystemException, each slider here falls back to a
			// fixed value: 2 for lift, 20 for cursor, 28 for LeftSpeed and 3 for scroll. The last
			// three are read at the offsets held in CursorSpeed, LeftDSpeed and ScrollSpeed.
			try
			{
				LiftSlider.Value=b;
			}
			catch(SystemException)
			{
				LiftSlider.Value=2.0;
			}
			try
			{
				CursorSlider.Value=EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+CursorSpeed];
			}
			catch(SystemException)
			{
				CursorSlider.Value=20.0;
			}
			try
			{
				LeftSpeed.Value=EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+LeftDSpeed];
			}
			catch(SystemException)
			{
				LeftSpeed.Value=28.0;
			}
			try
			{
				ScrollSlider.Value=EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+ScrollSpeed];
			}
			catch(SystemException)
			{
				ScrollSlider.Value=3.0;
			}
		}

		/// <summary>
		/// Fills the lighting controls from the current profile block and the Text colour list.
		/// </summary>
		private void LoadLightingPage() {
			// A nonzero byte 15 checks LOGO, and a nonzero byte 20 checks DPI.
			byte b=EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+15];
			if(b==0)
			{
				LOGO.IsChecked=false;
			}
			else
			{
				LOGO.IsChecked=true;
			}
			b=EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+20];
			if(b==0)
			{
				DPI.IsChecked=false;
			}
			else
			{
				DPI.IsChecked=true;
			}
			// Byte 16 falls into brightness bands: 1–60 is low, 61–128 is middle and 129–255 is
			// high. A value of 0 matches no band, so none of the three radios is set.
			if(EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+16]>0&&EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+16]<=60)
			{
				iLow.IsChecked=true;
			}
			else if(EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+16]>60&&EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+16]<=128)
			{
				iMiddle.IsChecked=true;
			}
			else if(EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+16]>128&&EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+16]<=255)
			{
				iHigh.IsChecked=true;
			}
			// Bytes 17, 18 and 19 are the red, green and blue channels. They are mirrored into the
			// text boxes and the LOGOCOLOR swatch.
			RSlider.Value=EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+17];
			RText.Text=RSlider.Value.ToString();
			GSlider.Value=EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+18];
			GText.Text=GSlider.Value.ToString();
			BSlider.Value=EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+19];
			BText.Text=BSlider.Value.ToString();
			LOGOCOLOR.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
			// Each Text entry is an "A,R,G,B" string, the form SetCustomColor writes. Indices 0–9
			// map to swatches _11–_20, and higher indices have no control.
			for(int i=0; Text.Length>i; i++)
			{
				string[] array=Text[i].Split(',');
				// A missing field, a non-number or a value above 255 throws inside Convert.ToByte
				// or the array access. The catch then paints that swatch fully transparent.
				try
				{
					switch(i)
					{
						case 0:
							_11.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(Convert.ToByte(array[0]), Convert.ToByte(array[1]), Convert.ToByte(array[2]), Convert.ToByte(array[3])));
							break;
						case 1:
							_12.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(Convert.ToByte(array[0]), Convert.ToByte(array[1]), Convert.ToByte(array[2]), Convert.ToByte(array[3])));
							break;
						case 2:
							_13.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(Convert.ToByte(array[0]), Convert.ToByte(array[1]), Convert.ToByte(array[2]), Convert.ToByte(array[3])));
							break;
						case 3:
							_14.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(Convert.ToByte(array[0]), Convert.ToByte(array[1]), Convert.ToByte(array[2]), Convert.ToByte(array[3])));
							break;
						case 4:
							_15.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(Convert.ToByte(array[0]), Convert.ToByte(array[1]), Convert.ToByte(array[2]), Convert.ToByte(array[3])));
							break;
						case 5:
							_16.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(Convert.ToByte(array[0]), Convert.ToByte(array[1]), Convert.ToByte(array[2]), Convert.ToByte(array[3])));
							break;
						case 6:
							_17.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(Convert.ToByte(array[0]), Convert.ToByte(array[1]), Convert.ToByte(array[2]), Convert.ToByte(array[3])));
							break;
						case 7:
							_18.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(Convert.ToByte(array[0]), Convert.ToByte(array[1]), Convert.ToByte(array[2]), Convert.ToByte(array[3])));
							break;
						case 8:
							_19.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(Convert.ToByte(array[0]), Convert.ToByte(array[1]), Convert.ToByte(array[2]), Convert.ToByte(array[3])));
							break;
						case 9:
							_20.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(Convert.ToByte(array[0]), Convert.ToByte(array[1]), Convert.ToByte(array[2]), Convert.ToByte(array[3])));
							break;
					}
				}
				catch(SystemException)
				{
					switch(i)
					{
						case 0:
							_11.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0, 0, 0, 0));
							break;
						case 1:
							_12.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0, 0, 0, 0));
							break;
						case 2:
							_13.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0, 0, 0, 0));
							break;
						case 3:
							_14.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0, 0, 0, 0));
							break;
						case 4:
							_15.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0, 0, 0, 0));
							break;
						case 5:
							_16.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0, 0, 0, 0));
							break;
						case 6:
							_17.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0, 0, 0, 0));
							break;
						case 7:
							_18.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0, 0, 0, 0));
							break;
						case 8:
							_19.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0, 0, 0, 0));
							break;
						case 9:
							_20.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0, 0, 0, 0));
							break;
					}
				}
			}
			// Picks the mode radio. If byte 15 is nonzero, a value of 1 checks LSt; otherwise
			// bytes 12, 13 and 14 are tested against 1, 2 and 3 in that order for LBRF, LBRM and
			// LBRS. If byte 15 is zero, the same chain runs with byte 20 in place of byte 15.
			// Example: bytes 15, 20 and 12 are 0 and byte 13 is 2, which gives LBRM. If nothing
			// matches, no radio is set.
			if(EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+15]!=0)
			{
				if(EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+15]==1)
				{
					LSt.IsChecked=true;
				}
				else if(EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+12]==1)
				{
					LBRF.IsChecked=true;
				}
				else if(EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+13]==2)
				{
					LBRM.IsChecked=true;
				}
				else if(EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+14]==3)
				{
					LBRS.IsChecked=true;
				}
			}
			else if(EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+20]==1)
			{
				LSt.IsChecked=true;
			}
			else if(EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+12]==1)
			{
				LBRF.IsChecked=true;
			}
			else if(EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+13]==2)
			{
				LBRM.IsChecked=true;
			}
			else if(EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+14]==3)
			{
				LBRS.IsChecked=true;
			}
		}

		/// <summary>
		/// Updates only the first checked swatch among _11–_20, using the RGB slider values. It
		/// stores "255,R,G,B" in the matching Text slot so that LoadLightingPage rebuilds the
		/// swatch as opaque.
		/// </summary>
		private void SetCustomColor() {
			if(_11.IsChecked.Value)
			{
				_11.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
				Text[0]="255,"+(byte)RSlider.Value+","+(byte)GSlider.Value+","+(byte)BSlider.Value;
			}
			else if(_12.IsChecked.Value)
			{
				_12.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
				Text[1]="255,"+(byte)RSlider.Value+","+(byte)GSlider.Value+","+(byte)BSlider.Value;
			}
			else if(_13.IsChecked.Value)
			{
				_13.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
				Text[2]="255,"+(byte)RSlider.Value+","+(byte)GSlider.Value+","+(byte)BSlider.Value;
			}
			else if(_14.IsChecked.Value)
			{
				_14.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
				Text[3]="255,"+(byte)RSlider.Value+","+(byte)GSlider.Value+","+(byte)BSlider.Value;
			}
			else if(_15.IsChecked.Value)
			{
				_15.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
				Text[4]="255,"+(byte)RSlider.Value+","+(byte)GSlider.Value+","+(byte)BSlider.Value;
			}
			else if(_16.IsChecked.Value)
			{
				_16.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
				Text[5]="255,"+(byte)RSlider.Value+","+(byte)GSlider.Value+","+(byte)BSlider.Value;
			}
			else if(_17.IsChecked.Value)
			{
				_17.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
				Text[6]="255,"+(byte)RSlider.Value+","+(byte)GSlider.Value+","+(byte)BSlider.Value;
			}
			else if(_18.IsChecked.Value)
			{
				_18.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
				Text[7]="255,"+(byte)RSlider.Value+","+(byte)GSlider.Value+","+(byte)BSlider.Value;
			}
			else if(_19.IsChecked.Value)
			{
				_19.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
				Text[8]="255,"+(byte)RSlider.Value+","+(byte)GSlider.Value+","+(byte)BSlider.Value;
			}
			else if(_20.IsChecked.Value)
			{
				_20.Background=new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value));
				Text[9]="255,"+(byte)RSlider.Value+","+(byte)GSlider.Value+","+(byte)BSlider.Value;
			}
		}

		/// <summary>
		/// Finds a pixel in ColorBitmap with nonzero alpha whose RGB equals the sliders, then moves
		/// Circle to it, offset by (322, 50) in its margin. If no pixel matches, Circle stays where
		/// it was.
		/// </summary>
		private void FindPixel() {
			for(int i=0; ColorBitmap.Width>i; i++)
			{
				for(int j=0; ColorBitmap.Height>j; j++)
				{
					if(ColorBitmap.GetPixel(i, j).A!=0&&ColorBitmap.GetPixel(i, j).R==RSlider.Value&&ColorBitmap.GetPixel(i, j).G==GSlider.Value&&ColorBitmap.GetPixel(i, j).B==BSlider.Value)
					{
						Circle.Margin=new System.Windows.Thickness(322+i, 50+j, 0.0, 0.0);
						// The break leaves only the row loop. A match in a later column moves the
						// circle again, so the last column with a match wins, using the first
						// matching row in that column.
						break;
					}
				}
			}
		}

		/// <summary>
		/// Writes each macro step as one "Action,Button,Type,Delay" line.
		/// </summary>
		private void macrodatasave() {
			string[] array=new string[MainPage.Macro.MacroList.Count+1];
			for(int i=0; MainPage.Macro.MacroList.Count>i; i++)
			{
				array[i]=MainPage.Macro.MacroList[i].Action+","+MainPage.Macro.MacroList[i].Button+","+MainPage.Macro.MacroList[i].Type+","+MainPage.Macro.MacroList[i].Delay;
			}
			// When no macro files are listed, the steps go to NewMacro.mcm and ListMacro is called
			// so the file appears. Otherwise they overwrite the file named by the selected entry.
			if(MacroListViewII.Items.Count==0)
			{
				System.IO.File.WriteAllLines(MacroFolder+"NewMacro.mcm", array);
				ListMacro();
			}
			else
			{
				System.IO.File.WriteAllLines(MacroFolder+(string)MacroListViewII.Items[MacroListViewII.SelectedIndex]+".mcm", array);
			}
		}

		/// <summary>
		/// Rebuilds the macro name list from every *.mcm file under MacroFolder and detaches the
		/// step list view.
		/// </summary>
		private void ListMacro() {
			MacroListViewII.Items.Clear();
			MacroListView.ItemsSource=null;
			// Because the search is recursive, files in subfolders show up with their relative
			// path, such as "sub\name".
			string[] files=System.IO.Directory.GetFiles(MacroFolder, "*.mcm", System.IO.SearchOption.AllDirectories);
			for(int i=0; files.Length>i; i++)
			{
				// Collapses doubled backslashes before stripping the MacroFolder prefix. Replace
				// removes every ".mcm" occurrence, not only the suffix.
				MacroListViewII.Items.Add(files[i].Replace("\\\\", "\\").Replace(MacroFolder, "").Replace(".mcm", ""));
				// Setting the index on each pass leaves the first entry selected whenever a file
				// exists. An empty folder sets no index here.
				MacroListViewII.SelectedIndex=0;
			}
		}

		/// <summary>
		/// Works like ListMacro but for *.mdpf files in ProfileFolder, and it selects no entry.
		/// </summary>
		private void ListProfile() {
			ProfileComboBox.Items.Clear();
			string[] files=System.IO.Directory.GetFiles(ProfileFolder, "*.mdpf", System.IO.SearchOption.AllDirectories);
			for(int i=0; files.Length>i; i++)
			{
				ProfileComboBox.Items.Add(files[i].Replace("\\\\", "\\").Replace(ProfileFolder, "").Replace(".mdpf", ""));
			}
		}

		/// <summary>
		/// Deletes the step at index. Steps whose Action is S75 or S76 are treated as a pair
		/// matched by Button, so removing one also removes its partner.
		/// </summary>
		private void DelCommand(int index) {
			MainPage.Macro.Macrox macrox;
			// An index outside the list skips deletion, but the list is still saved at the end.
			if(index>=0&&index<MacroListView.Items.Count)
			{
				macrox=MainPage.Macro.MacroList[index];
				if(macrox.Action==MainPage.Language.S75)
				{
					// Searches forward from index for an S76 step with the same Button.
					for(int i=index; MainPage.Macro.MacroList.Count>i; i++)
					{
						if(macrox.Button==MainPage.Macro.MacroList[i].Button)
						{
							if(macrox.Action==MainPage.Language.S75)
							{
								if(MainPage.Macro.MacroList[i].Action==MainPage.Language.S76)
								{
									// Removing index first shifts the partner down by one, which
									// is why it is removed at i-1. For example, with index 2 and
									// the partner at 5, entries 2 and then 4 are removed.
									MainPage.Macro.MacroList.RemoveAt(index);
									MainPage.Macro.MacroList.RemoveAt(i-1);
									break;
								}
							}
							else
							{
								MainPage.Macro.MacroList.RemoveAt(index);
								break;
							}
						}
						// Reaching the last step with no partner found removes only the selected
						// step.
						if(i==MainPage.Macro.MacroList.Count-1)
						{
							MainPage.Macro.MacroList.RemoveAt(index);
						}
					}
				}
				else if(macrox.Action==MainPage.Language.S76)
				{
					// Searches backward from index for an S75 step with the same Button.
					for(int num3=index; num3>=0; num3--)
					{
						if(macrox.Button==MainPage.Macro.MacroList[num3].Button)
						{
							if(macrox.Action==MainPage.Language.S76)
							{
								if(MainPage.Macro.MacroList[num3].Action==MainPage.Language.S75)
								{
									// The partner sits below index, so removing it first shifts
									// the selected step to index-1.
									MainPage.Macro.MacroList.RemoveAt(num3);
									MainPage.Macro.MacroList.RemoveAt(index-1);
									break;
								}
							}
							else
							{
								MainPage.Macro.MacroList.RemoveAt(index);
								break;
							}
						}
						// Reaching the start of the list with no partner found removes only the
						// selected step.
						if(num3==0)
						{
							MainPage.Macro.MacroList.RemoveAt(index);
						}
					}
				}
				else
				{
					// Steps of any other action return here, so nothing is removed or saved.
					return;
				}
				// Renumbers No from 1 so the displayed numbers have no gaps after removal.
				for(int j=0; MainPage.Macro.MacroList.Count>j; j++)
				{
					MainPage.Macro.MacroList[j].No=(j+1).ToString();
				}
				// Clearing ItemsSource before reassigning the same list forces the view to rebind.
				MacroListView.ItemsSource=null;
				MacroListView.ItemsSource=MainPage.Macro.MacroList;
				// Both branches keep the selection at the same position or clamp it to the new
				// last item. On an empty list, the 64-bit branch assigns index and the other
				// branch assigns -1.
				if(Environment.Is64BitOperatingSystem)
				{
					if(index>=MacroListView.Items.Count&&MacroListView.Items.Count!=0)
					{
						MacroListView.SelectedIndex=MacroListView.Items.Count-1;
					}
					else
					{
						MacroListView.SelectedIndex=index;
					}
				}
				else if(index<MacroListView.Items.Count)
				{
					MacroListView.SelectedIndex=index;
				}
				else
				{
					MacroListView.SelectedIndex=MacroListView.Items.Count-1;
				}
			}
			macrodatasave();
		}

		/// <summary>
		/// Copies with overwrite. A SystemException is swallowed, so the caller gets no signal of
		/// failure.
		/// </summary>
		private void CopyFile(string filepath, string targetpath) {
			try
			{
				System.IO.File.Copy(filepath, targetpath, true);
			}
			catch(SystemException)
			{
			}
		}
		/// <summary>
		/// NowProfile values 0–3 check the matching profile radio, and any other value checks none.
		/// LoadMainControlPage runs in every case.
		/// </summary>
		private void SwitchProfile() {
			switch(NowProfile)
			{
				case 0:
					Profile1Radio.IsChecked=true;
					break;
				case 1:
					Profile2Radio.IsChecked=true;
					break;
				case 2:
					Profile3Radio.IsChecked=true;
					break;
				case 3:
					Profile4Radio.IsChecked=true;
					break;
			}
			LoadMainControlPage();
		}

		/// <summary>
		/// Encodes the function label as a five-byte code and writes it at Address in the current
		/// profile block. The first byte is shared by related labels, for example 3 for
		/// Text016–Text027, 13 for Text031–Text037, 22 for Text038–Text041 and 2 for
		/// Text143–Text148.
		/// </summary>
		private void SaveKeySetting(string Function, byte Address) {
			// If Function matches no label, the all-zero array is written.
			byte[] array=new byte[5];
			// Labels are compared by string equality against MainPage.Language texts, so Function
			// must be exactly one of those texts.
			if(Function==MainPage.Language.Text008)
			{
				array=new byte[5] {
					byte.MaxValue,
					0,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text009)
			{
				array=new byte[5] {
					6,
					0,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text140)
			{
				array=new byte[5];
			}
			else if(Function==MainPage.Language.Text141)
			{
				array=new byte[5] {
					0,
					1,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text000)
			{
				array=new byte[5] {
					1,
					1,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text001)
			{
				array=new byte[5] {
					1,
					2,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text002)
			{
				array=new byte[5] {
					1,
					4,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text003)
			{
				array=new byte[5] {
					1,
					16,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text004)
			{
				array=new byte[5] {
					1,
					8,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text151)
			{
				array=new byte[5] {
					7,
					0,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text152)
			{
				array=new byte[5] {
					8,
					0,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text153)
			{
				array=new byte[5] {
					4,
					1,
					2,
					5,
					5
				};
			}
			else if(Function==MainPage.Language.Text016)
			{
				array=new byte[5] {
					3,
					35,
					2,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text017)
			{
				array=new byte[5] {
					3,
					138,
					1,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text018)
			{
				array=new byte[5] {
					3,
					131,
					1,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text019)
			{
				array=new byte[5] {
					3,
					205,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text020)
			{
				array=new byte[5] {
					3,
					183,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text021)
			{
				array=new byte[5] {
					3,
					181,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text022)
			{
				array=new byte[5] {
					3,
					182,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text023)
			{
				array=new byte[5] {
					3,
					233,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text024)
			{
				array=new byte[5] {
					3,
					234,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text025)
			{
				array=new byte[5] {
					3,
					226,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text026)
			{
				array=new byte[5] {
					3,
					146,
					1,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text027)
			{
				array=new byte[5] {
					3,
					148,
					1,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text031)
			{
				array=new byte[5] {
					13,
					4,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text032)
			{
				array=new byte[5] {
					13,
					4,
					1,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text033)
			{
				array=new byte[5] {
					13,
					4,
					2,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text034)
			{
				array=new byte[5] {
					13,
					4,
					3,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text035)
			{
				array=new byte[5] {
					13,
					4,
					4,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text036)
			{
				array=new byte[5] {
					13,
					0,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text037)
			{
				array=new byte[5] {
					13,
					1,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text038)
			{
				array=new byte[5] {
					22,
					0,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text039)
			{
				array=new byte[5] {
					22,
					1,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text040)
			{
				array=new byte[5] {
					22,
					2,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text041)
			{
				array=new byte[5] {
					22,
					3,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text005)
			{
				array=new byte[5] {
					9,
					0,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text006)
			{
				array=new byte[5] {
					10,
					0,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text042)
			{
				array=new byte[5] {
					11,
					0,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text043)
			{
				array=new byte[5] {
					12,
					0,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text143)
			{
				array=new byte[5] {
					2,
					1,
					87,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text144)
			{
				array=new byte[5] {
					2,
					1,
					86,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text145)
			{
				array=new byte[5] {
					2,
					1,
					27,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text146)
			{
				array=new byte[5] {
					2,
					1,
					6,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text147)
			{
				array=new byte[5] {
					2,
					1,
					25,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text148)
			{
				array=new byte[5] {
					2,
					1,
					29,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text149)
			{
				array=new byte[5] {
					15,
					0,
					0,
					0,
					0
				};
			}
			else if(Function==MainPage.Language.Text150)
			{
				// The code for Text150 depends on the button address. B1Byte–B5Byte get the same
				// codes as Text000–Text004, B6Byte as Text042, B7Byte as Text140 and B8Byte as
				// Text141. Any other address leaves zeros.
				switch(Address)
				{
					case B1Byte:
						array=new byte[5] {
							1,
							1,
							0,
							0,
							0
						};
						break;
					case B2Byte:
						array=new byte[5] {
							1,
							2,
							0,
							0,
							0
						};
						break;
					case B3Byte:
						array=new byte[5] {
							1,
							4,
							0,
							0,
							0
						};
						break;
					case B4Byte:
						array=new byte[5] {
							1,
							16,
							0,
							0,
							0
						};
						break;
					case B5Byte:
						array=new byte[5] {
							1,
							8,
							0,
							0,
							0
						};
						break;
					case B6Byte:
						array=new byte[5] {
							11,
							0,
							0,
							0,
							0
						};
						break;
					case B7Byte:
						array=new byte[5];
						break;
					case B8Byte:
						array=new byte[5] {
							0,
							1,
							0,
							0,
							0
						};
						break;
				}
			}
			// Writes bytes Address through Address+4 of the current profile block, touching only
			// ProfileAllData. For example, NowProfile 1 with Address 32 writes indices 288–292.
			EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+Address]=array[0];
			EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+Address+1]=array[1];
			EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+Address+2]=array[2];
			EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+Address+3]=array[3];
			EEPROM.EEPROMAddress.ProfileAllData[256*NowProfile+Address+4]=array[4];
		}

		/// <summary>
		/// Rotates 3.6 degrees per percent, so 100% is a full turn and 22% is 79.2 degrees.
		/// </summary>
		private void ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
			ProgressImage.RenderTransform=new System.Windows.Media.RotateTransform(e.ProgressPercentage*3.6);
		}

		/// <summary>
		/// DoWork handler for BW. It fills ProfileAllData and TempProfileAllData with identical
		/// copies and leaves control updates to ProgressComplete.
		/// </summary>
		private void LoadDataProgress(object sender, System.ComponentModel.DoWorkEventArgs e) {

			// In the block returned by LoadData(0), the profile data begins at offset 260, and
			// byte 29 holds the active profile.
			byte[] array=LoadData(0);
			BW.ReportProgress(11);
			// Takes the low hex digit of byte 29 and parses it as base 16, so 0x12 gives profile 2
			// and digits A–F give 10–15.
			NowProfile=Convert.ToByte(string.Format("{0:X2}", array[29]).Substring(1, 1), 16);
			// 1024 bytes are the four 256-byte profile blocks that the page loaders index by
			// NowProfile.
			for(int i=0; 1024>i; i++)
			{
				EEPROM.EEPROMAddress.ProfileAllData[i]=array[i+256+4];
				EEPROM.EEPROMAddress.TempProfileAllData[i]=array[i+256+4];
			}
			// Eight more reads, LoadData(4) to LoadData(11), each supply 2048 bytes from offset 4
			// and are placed after the profile blocks: j=0 fills 1024–3071 and j=7 fills
			// 15360–17407. Progress is reported as 22, 33, and so on up to 99.
			for(int j=0; 8>j; j++)
			{
				array=LoadData((byte)(4+j));
				BW.ReportProgress(11*(j+2));
				for(int k=0; 2048>k; k++)
				{
					EEPROM.EEPROMAddress.ProfileAllData[1024+j*2048+k]=array[k+4];
					EEPROM.EEPROMAddress.TempProfileAllData[1024+j*2048+k]=array[k+4];
				}
			}
		}

		/// <summary>
		/// Runs when the worker finishes. SwitchProfile populates the pages from the newly filled
		/// buffer before the panels are shown, ApplyButton starts disabled, and the window is
		/// enabled again.
		/// </summary>
		private void ProgressComplete(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
			SwitchProfile();
			ListMacro();
			MainRadio.IsChecked=true;
			ApplyButton.IsEnabled=false;
			ProgressGrid.Visibility=System.Windows.Visibility.Hidden;
			Support.Visibility=System.Windows.Visibility.Visible;
			Lightoption.Visibility=System.Windows.Visibility.Visible;
			MacroGrid.Visibility=System.Windows.Visibility.Visible;
			Performance.Visibility=System.Windows.Visibility.Visible;
			MainControl.Visibility=System.Windows.Visibility.Visible;
			IsEnabled=true;
		}
	}
}
