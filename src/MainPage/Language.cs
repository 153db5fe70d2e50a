/*
 * Holds the program's interface texts as shared static strings and switches them between English
 * and Traditional Chinese while the program runs. LanguageSelect works out a language ID from the
 * current user's registry, the system default and its argument, stores that ID in Lan, and
 * overwrites the Text000 to Text245 series with the matching texts. The Text500 to Text745 series
 * mirrors that series entry for entry and holds the texts in force before the last switch. That
 * lets ReturnToolTipMultiLan take a string already on screen and return its counterpart in the new
 * language. PathText then copies the current texts into the mirror, so a switch must run select,
 * translate and copy in that order. The remaining strings and the label-and-code arrays are fixed
 * tables that none of these methods changes.
 */
using System;
using Microsoft.Win32;
using System.Windows;
using System.IO;

namespace MainPage
{
    /// <summary>
    /// Has no instance members: every field and method is static and internal. Every window in the
    /// assembly therefore reads and writes one set of texts, and a switch made through any caller
    /// is seen by all the others at once.
    /// </summary>
    class Language
    {
        /// <summary>
        /// Language ID of the last selection. It starts at 0, which matches no case in
        /// LanguageSelect's switch, so until a call succeeds the texts stay at their field
        /// initializers. It keeps its old value only when the registry step throws before it is
        /// assigned. A failing first call therefore returns 0 and changes no text.
        /// </summary>
        internal static int Lan = 0;
        //headline
        internal static string Text500 = "Left Click";
        /// <summary>
        /// The Text500 to Text745 series mirrors Text000 to Text245: each field pairs with the one
        /// numbered 500 lower, so Text501 goes with Text001 and Text745 with Text245.
        /// ReturnToolTipMultiLan matches screen strings against these fields, so they must equal
        /// what the controls now display. That holds only as long as PathText has run after the
        /// last switch.
        /// </summary>
        internal static string Text501 = "Right Click";
        internal static string Text502 = "Middle Click";
        internal static string Text503 = "Browser Forward";
        internal static string Text504 = "Browser Backward";
        /// <summary>
        /// Starts equal to Text005 as DPI+. The English case of LanguageSelect, however, sets
        /// Text005 to DPI[+]. After an English selection, a label reading DPI+ is matched here and
        /// becomes DPI[+], and this field turns into DPI[+] only when PathText runs.
        /// </summary>
        internal static string Text505 = "DPI+";
        internal static string Text506 = "DPI-";
        /// <summary>
        /// Both language cases leave Text007 as Storm TactiX, so a label with this text translates
        /// to an equal string in either direction.
        /// </summary>
        internal static string Text507 = "Storm TactiX";
        internal static string Text508 = "Disable";
        internal static string Text509 = "Macro";
        internal static string Text510 = "Keyboard";
        internal static string Text511 = "Multimedia";
        internal static string Text512 = "Rapid fire";
        internal static string Text513 = "Profile";
        internal static string Text514 = "DPI";
        internal static string Text515 = "Sensor ON/OFF";
        internal static string Text516 = "Web Browser";
        internal static string Text517 = "E-Mail";
        internal static string Text518 = "Media player";
        internal static string Text519 = "Play/ Pause";
        internal static string Text520 = "Stop";
        internal static string Text521 = "Next Track";
        internal static string Text522 = "Previous Track";
        internal static string Text523 = "Volume Up";
        internal static string Text524 = "Volume Down";
        internal static string Text525 = "Mute";
        internal static string Text526 = "Calculator";
        internal static string Text527 = "My Computer";
        internal static string Text528 = "Mouse";
        /// <summary>
        /// Same text as Text528, which is tested first, so a Mouse label always returns Text028. In
        /// the Chinese case Text028 and Text029 are both 滑鼠, so the result reads the same either
        /// way.
        /// </summary>
        internal static string Text529 = "Mouse";
        internal static string Text530 = "Keyboard";
        internal static string Text531 = "Profile 1";
        internal static string Text532 = "Profile 2";
        internal static string Text533 = "Profile 3";
        internal static string Text534 = "Profile 4";
        internal static string Text535 = "Profile 5";
        /// <summary>
        /// Starts as Profile Switch, while the English case sets Text036 to Profile Cycle [+] and
        /// the Chinese case to 設定檔循環. The mirror reads Profile Cycle [+] only after PathText has
        /// copied the new value.
        /// </summary>
        internal static string Text536 = "Profile Switch";
        internal static string Text537 = "Profile Cycle [-]";
        internal static string Text538 = "DPI Level 1";
        internal static string Text539 = "DPI Level 2";
        internal static string Text540 = "DPI Level 3";
        internal static string Text541 = "DPI Level 4";
        internal static string Text542 = "DPI Switch";
        internal static string Text543 = "DPI Cycle [-]";
        internal static string Text544 = "MAIN CONTROL";
        internal static string Text545 = "Storm TX";
        internal static string Text546 = "LED";
        internal static string Text547 = "Sensor";
        internal static string Text548 = "OS Sensitivity";
        internal static string Text549 = "Macro";
        internal static string Text550 = "Library";
        internal static string Text551 = "Profile";
        internal static string Text552 = "Support";
        internal static string Text553 = "Right Click 145 x 62 Pixels";
        /// <summary>
        /// Uppercase here, while Text054 and Text710 start as Apply. String equality in C# is
        /// ordinal and case-sensitive, so before the first PathText a label reading Apply skips
        /// this branch. It is caught later by Text710 and returns Text210, not Text054; in both
        /// language cases the two hold the same text, so the result looks the same.
        /// </summary>
        internal static string Text554 = "APPLY";
        internal static string Text555 = "Key Assignment";
        internal static string Text556 = "Switch button 4 to storm TactiX mode (Key Assigment) to create advanced key combinations";
        internal static string Text557 = "Select LED indicator mode (can only select one mode)";
        internal static string Text558 = "DPI Indicate";
        internal static string Text559 = "Profile Indicate";
        internal static string Text560 = "DPI 1";
        internal static string Text561 = "DPI 2";
        internal static string Text562 = "DPI 3";
        internal static string Text563 = "DPI 4";
        internal static string Text564 = "LED Mode";
        internal static string Text565 = "Always on";
        internal static string Text566 = "Always off";
        internal static string Text567 = "Rapid fire";
        internal static string Text568 = "Breathing";
        internal static string Text569 = "Add a custom OLED logo.(For 32x32 bmp. only)";
        internal static string Text570 = "DPI level 1";
        internal static string Text571 = "DPI level 2";
        internal static string Text572 = "DPI level 3";
        internal static string Text573 = "DPI level 4";
        internal static string Text574 = "Angle Snapping";
        /// <summary>
        /// Equal to Text693 and tested before it, so Lift Off Distance returns Text075. The initial
        /// Text075 spells off in lower case. A label showing that spelling matches no mirror field
        /// until PathText runs, and it translates to an empty string.
        /// </summary>
        internal static string Text575 = "Lift Off Distance";
        internal static string Text576 = "Angle Tuning";
        internal static string Text577 = "Surface Calibration";
        internal static string Text578 = "Northwind Mousepads";
        internal static string Text579 = "Add A New Mousepad";
        internal static string Text580 = "Click the Calibrate button to begin";
        internal static string Text581 = "Calibrate";
        internal static string Text582 = "Begin by holding down the left click button and move the mouse in a zigzag pattern like in the picture example.";
        internal static string Text583 = "Make sure to move the mouse to cover every area of the mouse pad before letting go of the left click.";
        internal static string Text584 = "Please allow up to a few minutes for the mouse to finish the calibration process.";
        internal static string Text585 = "Calibration Completed.";
        internal static string Text586 = "Note: If the sensor does not appear to be calibrated properly, please click on the Recalibrate button below.";
        /// <summary>
        /// Spelled differently from the initial Text087. Until PathText copies Text087 over it, a
        /// label carrying the Text087 spelling matches no branch and translates to an empty string.
        /// </summary>
        internal static string Text587 = "Recalibrate";
        internal static string Text588 = "Save";
        internal static string Text589 = "Cancel";
        internal static string Text590 = "USB Polling Rate";
        internal static string Text591 = "OS Sensitivity";
        internal static string Text592 = "OS Double Click Speed";
        internal static string Text593 = "Button Response Time";
        internal static string Text594 = "Lock OS Settings";
        internal static string Text595 = "Press to run once";
        internal static string Text596 = "Release to run once";
        internal static string Text597 = "Press to loop";
        internal static string Text598 = "Release to loop";
        internal static string Text599 = "Hold to loop";
        internal static string Text600 = "1:1 Mode - Record actual delays between actions";
        internal static string Text601 = "Speed Mode - Reduce all delays between actions to";
        internal static string Text602 = "God mode - Zero delays between actions";
        internal static string Text603 = "Insert";
        internal static string Text604 = "delay(ms)";
        internal static string Text605 = "Keyboard";
        internal static string Text606 = "Mouse";
        internal static string Text607 = "ms";
        internal static string Text608 = "Macro Backup Files";
        internal static string Text609 = "Save Setting to Profile";
        internal static string Text610 = "Select a macro";
        internal static string Text611 = "Profile";
        internal static string Text612 = "Button";
        internal static string Text613 = "Delete";
        internal static string Text614 = "Import";
        internal static string Text615 = "Export";
        internal static string Text616 = "Profile Backup files";
        internal static string Text617 = "Select a Profile";
        internal static string Text618 = "Reset";
        internal static string Text619 = "Online support";
        internal static string Text620 = "Version info";
        internal static string Text621 = "Automatically start software at Windows startup";
        internal static string Text622 = "Language";
        internal static string Text623 = "English";
        internal static string Text624 = "French";
        internal static string Text625 = "German";
        internal static string Text626 = "Italian";
        internal static string Text627 = "Japanese";
        internal static string Text628 = "Korean";
        internal static string Text629 = "Portuguese";
        internal static string Text630 = "Russian";
        internal static string Text631 = "Simplified Chinese";
        internal static string Text632 = "Spanish";
        internal static string Text633 = "Swedish";
        internal static string Text634 = "Traditional Chinese";
        /// <summary>
        /// The message is split with \n, and the comparison is exact. A screen string still matches
        /// only if its line breaks are these same single characters; a copy whose breaks became
        /// \r\n would fall through every branch.
        /// </summary>
        internal static string Text635 = "Windows and most games require a Left Click function to be assigned to at one button.\nWithout this function, you will not be able to use this mouse profile properly.\nTo assign a different function to this mouse button, please first assign the Left Click to another button.";
        internal static string Text636 = "Programming mouse memory";
        internal static string Text637 = "Firmware update press OK to update the firmware now.\nThis process will take a few minutes.\nPlease do not shut down your PC during the update.";
        internal static string Text638 = "Great, your product is already up to date. Press OK to exit. Thank you.";
        /// <summary>
        /// Starts as a different sentence from the initial Text139. A label set from Text139 before
        /// the first PathText therefore finds no mirror entry and returns empty.
        /// </summary>
        internal static string Text639 = "Plug in your PELRAVEL mouse device to get started ";
        internal static string Text640 = "Scroll Up";
        internal static string Text641 = "Scroll Down";
        internal static string Text642 = "Start";
        internal static string Text643 = "Zoom In";
        internal static string Text644 = "Zoom Out";
        internal static string Text645 = "Cut";
        internal static string Text646 = "Copy";
        internal static string Text647 = "Paste";
        internal static string Text648 = "Undo";
        internal static string Text649 = "Launch Program";
        internal static string Text650 = "Default";
        internal static string Text651 = "Tilt Wheel Left";
        internal static string Text652 = "Tilt Wheel Right";
        internal static string Text653 = "Left Double Click";
        internal static string Text654 = "Main Control";
        internal static string Text655 = "Performance";
        internal static string Text656 = "Macro";
        internal static string Text657 = "Lighting Option";
        internal static string Text658 = "Support";
        internal static string Text659 = "LOGO LIGHTING OPTION";
        internal static string Text660 = "LOGO Switch";
        internal static string Text661 = "Intensity";
        internal static string Text662 = "High";
        internal static string Text663 = "Middle";
        internal static string Text664 = "Low";
        internal static string Text665 = "Lighting Effect";
        internal static string Text666 = "Steady";
        internal static string Text667 = "Slow";
        /// <summary>
        /// The trailing space keeps this entry unequal to Text663's Middle. Without it, both labels
        /// would resolve to the earlier Text663 branch and return Text163. In the Chinese case the
        /// pair becomes 中 and 呼吸中, which also differ.
        /// </summary>
        internal static string Text668 = "Middle ";
        internal static string Text669 = "Fast";
        internal static string Text670 = "Select Profile";
        internal static string Text671 = "Profile Name Editer";
        internal static string Text672 = "Link to program";
        internal static string Text673 = "New";
        internal static string Text674 = "Delete";
        internal static string Text675 = "Import";
        internal static string Text676 = "Export";
        internal static string Text677 = "Macro Name";
        internal static string Text678 = "Auto Delay Time";
        internal static string Text679 = "Ignore Delay Time";
        internal static string Text680 = "Default Delay Time";
        internal static string Text681 = "Insert Delay Time";
        internal static string Text682 = "Action";
        internal static string Text683 = "Delay(ms)";
        internal static string Text684 = "DPI Setting";
        internal static string Text685 = "Mouse Speed";
        internal static string Text686 = "SLOW";
        internal static string Text687 = "DETAIL";
        internal static string Text688 = "Polling Rate";
        internal static string Text689 = "Double Click Speed";
        internal static string Text690 = "LOW";
        internal static string Text691 = "MEDIUM";
        internal static string Text692 = "HIGH";
        internal static string Text693 = "Lift Off Distance";
        internal static string Text694 = "Scroll Speed";
        internal static string Text695 = "Support & Update";
        internal static string Text696 = "Thank you for selecting PELRAVEL Interceptor DS300 Gaming mouse product.";
        internal static string Text697 = "If you have any technical or compatibility problems,";
        /// <summary>
        /// Contains two spaces before "to", and the comparison is character for character. A label
        /// whose spacing was trimmed or collapsed would no longer match this entry.
        /// </summary>
        internal static string Text698 = "Please connect  to pelravel website \"Ask a Question\" for inquiry.";
        internal static string Text699 = "If your software is out of date,";
        internal static string Text700 = "please find below driver update link for latest version.";
        internal static string Text701 = "Driver Update:";
        internal static string Text702 = "You can find the latest software updates via the following link:";
        internal static string Text703 = "Information:";
        internal static string Text704 = "You can check here to visit our website for more information:";
        internal static string Text705 = "Copyright © 2015 PELRAVEL Co., LTD.";
        internal static string Text706 = "All Rights Reserved";
        internal static string Text707 = "Warning";
        internal static string Text708 = "OK";
        /// <summary>
        /// CANCEL differs from Text589's Cancel only by case, which is enough to keep them apart in
        /// the English tables. In the Chinese case both become 取消, and then Text589 is tested
        /// first.
        /// </summary>
        internal static string Text709 = "CANCEL";
        internal static string Text710 = "Apply";
        internal static string Text711 = "Reset";
        internal static string Text712 = "Hit any key on your keyboard :";
        internal static string Text713 = "Select Macro:";
        internal static string Text714 = "Repeat times";
        internal static string Text715 = "Always Repeat";
        internal static string Text716 = "DPI DETAIL";
        internal static string Text717 = "Enable X-Y Axis";
        internal static string Text718 = "DS300 Firmware Update";
        internal static string Text719 = "Mouse Function";
        internal static string Text720 = "Keyboard Function";
        internal static string Text721 = "Multimedia";
        internal static string Text722 = "DPI Function";
        internal static string Text723 = "Profile Function";
        internal static string Text724 = "Macro";
        internal static string Text725 = "Disable";
        internal static string Text726 = "DPI Switch ";
        internal static string Text727 = "Please make sure to connect the DS300 GAMING Mouse to your PC.";
        internal static string Text728 = "The setting was changed, please\nclick \"YES\" if you want to save the current setting";
        /// <summary>
        /// FAST and Text669's Fast are distinct under ordinal comparison, as are LOW and Low and
        /// HIGH and High. The uppercase and mixed-case entries never capture one another's labels
        /// while English is in force.
        /// </summary>
        internal static string Text729 = "FAST";
        internal static string Text730 = "Record";
        internal static string Text731 = "Move up";
        internal static string Text732 = "Move down";
        internal static string Text733 = "LOADING";
        internal static string Text734 = "firmware is out of date\nplease click YES to start update";
        internal static string Text735 = "VERSION";
        internal static string Text736 = "You can set up connection between specific games and profiles.";
        internal static string Text737 = "Please don’t unplug your device during detection.";
        internal static string Text738 = "Network is not connected. Please try again after connecting.";
        internal static string Text739 = "Your current software is the latest version.";
        internal static string Text740 = "There is new software available. Do you want to update?";
        internal static string Text741 = "Live Update";
        internal static string Text742 = "Information and driver:";
        internal static string Text743 = "You can find the driver download list and more information via the following link:";
        internal static string Text744 = "Live update:";
        internal static string Text745 = "You can click on the Live Update button to get the latest version of software";
        /// <summary>
        /// ENOSD, DISOSD and the two load-on-startup texts have no counterpart in either numbered
        /// series. LanguageSelect and PathText never write them and ReturnToolTipMultiLan never
        /// returns them, so they keep these English values unless other code assigns them.
        /// </summary>
        internal static string ENOSD = "Enable OSD";
        internal static string DISOSD = "DisableOSD";
        internal static string DLoadStText = "Disable load on startup";
        internal static string ELoadStText = "Enable load on startup";

        /// <summary>
        /// Text000 to Text245 hold the texts of the language in force and are the fields
        /// LanguageSelect overwrites. These initial values remain whenever the selected ID matches
        /// no case. They differ from the English case in places, so the English a user sees can
        /// change after the first explicit English selection. For example, Text005 goes from DPI-
        /// style DPI+ to DPI[+] and Text036 from Profile Switch to Profile Cycle [+].
        /// </summary>
        internal static string Text000 = "Left Click";
        internal static string Text001 = "Right Click";
        internal static string Text002 = "Middle Click";
        internal static string Text003 = "Browser Forward";
        internal static string Text004 = "Browser Backward";
        internal static string Text005 = "DPI+";
        internal static string Text006 = "DPI-";
        internal static string Text007 = "Storm TactiX";
        internal static string Text008 = "Disable";
        internal static string Text009 = "Macro";
        internal static string Text010 = "Keyboard";
        internal static string Text011 = "Multimedia";
        internal static string Text012 = "Rapid fire";
        internal static string Text013 = "Profile";
        internal static string Text014 = "DPI";
        internal static string Text015 = "Sensor ON/OFF";
        internal static string Text016 = "Web Browser";
        internal static string Text017 = "E-Mail";
        internal static string Text018 = "Media player";
        internal static string Text019 = "Play/ Pause";
        internal static string Text020 = "Stop";
        internal static string Text021 = "Next Track";
        internal static string Text022 = "Previous Track";
        internal static string Text023 = "Volume Up";
        internal static string Text024 = "Volume Down";
        internal static string Text025 = "Mute";
        internal static string Text026 = "Calculator";
        internal static string Text027 = "My Computer";
        internal static string Text028 = "Mouse";
        internal static string Text029 = "Mouse";
        internal static string Text030 = "Keyboard";
        internal static string Text031 = "Profile 1";
        internal static string Text032 = "Profile 2";
        internal static string Text033 = "Profile 3";
        internal static string Text034 = "Profile 4";
        internal static string Text035 = "Profile 5";
        internal static string Text036 = "Profile Switch";
        internal static string Text037 = "Profile Cycle [-]";
        internal static string Text038 = "DPI Level 1";
        internal static string Text039 = "DPI Level 2";
        internal static string Text040 = "DPI Level 3";
        internal static string Text041 = "DPI Level 4";
        internal static string Text042 = "DPI Switch";
        internal static string Text043 = "DPI Cycle [-]";
        internal static string Text044 = "MAIN CONTROL";
        internal static string Text045 = "Storm TX";
        internal static string Text046 = "LED";
        internal static string Text047 = "Sensor";
        internal static string Text048 = "OS Sensitivity";
        internal static string Text049 = "Macro";
        internal static string Text050 = "Library";
        internal static string Text051 = "Profile";
        internal static string Text052 = "Support";
        internal static string Text053 = "Right Click 145 x 62 Pixels";
        internal static string Text054 = "Apply";
        internal static string Text055 = "Key Assignment";
        internal static string Text056 = "Switch button 4 to storm TactiX mode (Key Assigment) to create advanced key combinations";
        internal static string Text057 = "Select LED indicator mode (can only select one mode)";
        internal static string Text058 = "DPI Indicate";
        internal static string Text059 = "Profile Indicate";
        internal static string Text060 = "DPI 1";
        internal static string Text061 = "DPI 2";
        internal static string Text062 = "DPI 3";
        internal static string Text063 = "DPI 4";
        internal static string Text064 = "LED Mode";
        internal static string Text065 = "Always on";
        internal static string Text066 = "Always off";
        internal static string Text067 = "Rapid fire";
        internal static string Text068 = "Breathing";
        internal static string Text069 = "Add a custom OLED logo.(For 32x32 bmp. only)";
        internal static string Text070 = "DPI level 1";
        internal static string Text071 = "DPI level 2";
        internal static string Text072 = "DPI level 3";
        internal static string Text073 = "DPI level 4";
        internal static string Text074 = "Angle Snapping";
        internal static string Text075 = "Lift off Distance";
        internal static string Text076 = "Angle Tuning";
        internal static string Text077 = "Surface Calibration";
        internal static string Text078 = "Northwind Mousepads";
        internal static string Text079 = "Add A New Mousepad";
        internal static string Text080 = "Click the Calibrate button to begin";
        internal static string Text081 = "Calibrate";
        internal static string Text082 = "Begin by holding down the left click button and move the mouse in a zigzag pattern like in the picture example.";
        internal static string Text083 = "Make sure to move the mouse to cover every area of the mouse pad before letting go of the left click.";
        internal static string Text084 = "Please allow up to a few minutes for the mouse to finish the calibration process.";
        internal static string Text085 = "Calibration Completed.";
        internal static string Text086 = "Note: If the sensor does not appear to be calibrated properly, please click on the Recalibrate button below.";
        internal static string Text087 = "Recalibtate";
        internal static string Text088 = "Save";
        internal static string Text089 = "Cancel";
        internal static string Text090 = "USB Polling Rate";
        internal static string Text091 = "OS Sensitivity";
        internal static string Text092 = "OS Double Click Speed";
        internal static string Text093 = "Button Response Time";
        internal static string Text094 = "Lock OS Settings";
        internal static string Text095 = "Press to run once";
        internal static string Text096 = "Release to run once";
        internal static string Text097 = "Press to loop";
        internal static string Text098 = "Release to loop";
        internal static string Text099 = "Hold to loop";
        internal static string Text100 = "1:1 Mode - Record actual delays between actions";
        internal static string Text101 = "Speed Mode - Reduce all delays between actions to";
        internal static string Text102 = "God mode - Zero delays between actions";
        internal static string Text103 = "Insert";
        internal static string Text104 = "delay(ms)";
        internal static string Text105 = "Keyboard";
        internal static string Text106 = "Mouse";
        internal static string Text107 = "ms";
        internal static string Text108 = "Macro Backup Files";
        internal static string Text109 = "Save Setting to Profile";
        internal static string Text110 = "Select a macro";
        internal static string Text111 = "Profile";
        internal static string Text112 = "Button";
        internal static string Text113 = "Delete";
        internal static string Text114 = "Import";
        internal static string Text115 = "Export";
        internal static string Text116 = "Profile Backup files";
        internal static string Text117 = "Select a Profile";
        internal static string Text118 = "Reset";
        internal static string Text119 = "Online support";
        internal static string Text120 = "Version info";
        internal static string Text121 = "Automatically start software at Windows startup";
        internal static string Text122 = "Language";
        internal static string Text123 = "English";
        internal static string Text124 = "French";
        internal static string Text125 = "German";
        internal static string Text126 = "Italian";
        internal static string Text127 = "Japanese";
        internal static string Text128 = "Korean";
        internal static string Text129 = "Portuguese";
        internal static string Text130 = "Russian";
        internal static string Text131 = "Simplified Chinese";
        internal static string Text132 = "Spanish";
        internal static string Text133 = "Swedish";
        internal static string Text134 = "Traditional Chinese";
        internal static string Text135 = "Windows and most games require a Left Click function to be assigned to at one button.\nWithout this function, you will not be able to use this mouse profile properly.\nTo assign a different function to this mouse button, please first assign the Left Click to another button.";
        internal static string Text136 = "Programming mouse memory";
        internal static string Text137 = "Firmware update press OK to update the firmware now.\nThis process will take a few minutes.\nPlease do not shut down your PC during the update.";
        internal static string Text138 = "Great, your product is already up to date. Press OK to exit. Thank you.";
        /// <summary>
        /// Initial value used until a language case runs. Both cases assign the same sentence, so
        /// after any successful selection this text is what the mirror holds once PathText has run.
        /// </summary>
        internal static string Text139 = "Plug in your Northwind mouse device to get started";
        internal static string Text140 = "Scroll Up";
        internal static string Text141 = "Scroll Down";
        internal static string Text142 = "Start";
        /// <summary>
        /// SelectMouse and EXIT sit inside the numbered run but have no mirror field, so
        /// ReturnToolTipMultiLan cannot translate a label showing them. Both language cases assign
        /// them, so a caller has to read them again after each switch.
        /// </summary>
        internal static string SelectMouse = "Config Mouse";
        internal static string EXIT = "EXIT";
        internal static string Text143 = "Zoom In";
        internal static string Text144 = "Zoom Out";
        internal static string Text145 = "Cut";
        internal static string Text146 = "Copy";
        internal static string Text147 = "Paste";
        internal static string Text148 = "Undo";
        internal static string Text149 = "Launch Program";
        internal static string Text150 = "Default";
        internal static string Text151 = "Tilt Wheel Left";
        internal static string Text152 = "Tilt Wheel Right";
        internal static string Text153 = "Left Double Click";
        internal static string Text154 = "Main Control";
        internal static string Text155 = "Performance";
        internal static string Text156 = "Macro";
        internal static string Text157 = "Lighting Option";
        internal static string Text158 = "Support";
        internal static string Text159 = "LOGO LIGHTING OPTION";
        internal static string Text160 = "LOGO Switch";
        internal static string Text161 = "Intensity";
        internal static string Text162 = "High";
        internal static string Text163 = "Middle";
        internal static string Text164 = "Low";
        internal static string Text165 = "Lighting Effect";
        internal static string Text166 = "Steady";
        internal static string Text167 = "Slow";
        internal static string Text168 = "Middle ";
        internal static string Text169 = "Fast";
        internal static string Text170 = "Select Profile";
        internal static string Text171 = "Profile Name Editer";
        internal static string Text172 = "Link to program";
        internal static string Text173 = "New";
        internal static string Text174 = "Delete";
        internal static string Text175 = "Import";
        internal static string Text176 = "Export";
        internal static string Text177 = "Macro Name";
        internal static string Text178 = "Auto Delay Time";
        internal static string Text179 = "Ignore Delay Time";
        internal static string Text180 = "Default Delay Time";
        internal static string Text181 = "Insert Delay Time";
        internal static string Text182 = "Action";
        internal static string Text183 = "Delay(ms)";
        internal static string Text184 = "DPI Setting";
        internal static string Text185 = "Mouse Speed";
        internal static string Text186 = "SLOW";
        internal static string Text187 = "DETAIL";
        internal static string Text188 = "Polling Rate";
        internal static string Text189 = "Double Click Speed";
        internal static string Text190 = "LOW";
        internal static string Text191 = "MEDIUM";
        internal static string Text192 = "HIGH";
        internal static string Text193 = "Lift Off Distance";
        internal static string Text194 = "Scroll Speed";
        internal static string Text195 = "Support & Update";
        internal static string Text196 = "Thank you for selecting PELRAVEL Interceptor DS300 Gaming mouse product.";
        internal static string Text197 = "If you have any technical or compatibility problems,";
        internal static string Text198 = "Please connect  to pelravel website \"Ask a Question\" for inquiry.";
        internal static string Text199 = "If your software is out of date,";
        internal static string Text200 = "please find below driver update link for latest version.";
        internal static string Text201 = "Driver Update:";
        internal static string Text202 = "You can find the latest software updates via the following link:";
        internal static string Text203 = "Information:";
        internal static string Text204 = "You can check here to visit our website for more information:";
        internal static string Text205 = "Copyright © 2015 PELRAVEL Co., LTD.";
        internal static string Text206 = "All Rights Reserved";
        internal static string Text207 = "Warning";
        internal static string Text208 = "OK";
        internal static string Text209 = "CANCEL";
        internal static string Text210 = "Apply";
        internal static string Text211 = "Reset";
        internal static string Text212 = "Hit any key on your keyboard :";
        internal static string Text213 = "Select Macro:";
        internal static string Text214 = "Repeat times";
        internal static string Text215 = "Always Repeat";
        internal static string Text216 = "DPI DETAIL";
        internal static string Text217 = "Enable X-Y Axis";
        internal static string Text218 = "DS300 Firmware Update";
        internal static string Text219 = "Mouse Function";
        internal static string Text220 = "Keyboard Function";
        internal static string Text221 = "Multimedia";
        internal static string Text222 = "DPI Function";
        internal static string Text223 = "Profile Function";
        internal static string Text224 = "Macro";
        internal static string Text225 = "Disable";
        internal static string Text226 = "DPI Switch ";
        internal static string Text227 = "Please make sure to connect the DS300 GAMING Mouse to your PC.";
        internal static string Text228 = "The setting was changed, please\nclick \"YES\" if you want to save the current setting";
        internal static string Text229 = "FAST";
        internal static string Text230 = "Record";
        internal static string Text231 = "Move up";
        internal static string Text232 = "Move down";
        internal static string Text233 = "LOADING";
        internal static string Text234 = "firmware is out of date\nplease click YES to start update";
        internal static string Text235 = "VERSION";
        internal static string Text236 = "You can set up connection between specific games and profiles.";
        internal static string Text237 = "Please don’t unplug your device during detection.";
        internal static string Text238 = "Network is not connected. Please try again after connecting.";
        internal static string Text239 = "Your current software is the latest version.";
        internal static string Text240 = "There is new software available. Do you want to update?";
        internal static string Text241 = "Live Update";
        internal static string Text242 = "Information and driver:";
        internal static string Text243 = "You can find the driver download list and more information via the following link:";
        internal static string Text244 = "Live update:";
        internal static string Text245 = "You can click on the Live Update button to get the latest version of software";

        /// <summary>
        /// A separate menu list that LanguageSelect and PathText leave untouched, so it stays as
        /// written here. Some entries repeat one another: MainMenuItem5 and MainMenuItem31 both
        /// read Browser Back. A search by text cannot tell such positions apart and finds whichever
        /// is checked first.
        /// </summary>
        internal static string MainMenuItem1 = "Disable";
        internal static string MainMenuItem2 = "Left Click";
        internal static string MainMenuItem3 = "Right Click";
        internal static string MainMenuItem4 = "Wheel Click";
        internal static string MainMenuItem5 = "Browser Back";
        internal static string MainMenuItem6 = "Browser Forward";
        internal static string MainMenuItem7 = "DPI [+]";
        internal static string MainMenuItem8 = "DPI [-]";
        internal static string MainMenuItem9 = "DPI cycle [+]";
        internal static string MainMenuItem10 = "DPI cycle [-]";
        internal static string MainMenuItem11 = "Macro";
        internal static string MainMenuItem12 = "Keyboard";
        internal static string MainMenuItem13 = "Multimedia";
        internal static string MainMenuItem14 = "Rapid fire (mouse)";
        internal static string MainMenuItem15 = "Rapid fire (KB)";
        internal static string MainMenuItem16 = "Next profile";
        internal static string MainMenuItem17 = "Default profile";
        internal static string MainMenuItem18 = "Profile 1";
        internal static string MainMenuItem19 = "Profile 2";
        internal static string MainMenuItem20 = "Profile 3";

        /// <summary>
        /// Continues the same list. MainMenuItem32 repeats MainMenuItem6, and the profile and DPI
        /// level entries repeat texts found in the numbered series, but this list is not linked to
        /// those fields.
        /// </summary>
        internal static string MainMenuItem21 = "DPI level 1";
        internal static string MainMenuItem22 = "DPI level 2";
        internal static string MainMenuItem23 = "DPI level 3";
        internal static string MainMenuItem24 = "DPI level 4";
        internal static string MainMenuItem25 = "Profile cycle [+]";
        internal static string MainMenuItem26 = "Profile cycle [-]";
        internal static string MainMenuItem27 = "Sensor on/off";
        internal static string MainMenuItem28 = "Button 1";
        internal static string MainMenuItem29 = "Button 2";
        internal static string MainMenuItem30 = "Button 3";
        internal static string MainMenuItem31 = "Browser Back";
        internal static string MainMenuItem32 = "Browser Forward";
        internal static string MainMenuItem33 = "Button 6";
        internal static string MainMenuItem34 = "Button 7";
        internal static string MainMenuItem35 = "Button 8";
        internal static string MainMenuItem36 = "Web browser";
        internal static string MainMenuItem37 = "E-Mail";
        internal static string MainMenuItem38 = "Media player";
        internal static string MainMenuItem39 = "Play/ Pause";
        internal static string MainMenuItem40 = "Stop";
        internal static string MainMenuItem41 = "Next Track";
        internal static string MainMenuItem42 = "Previous Track";
        internal static string MainMenuItem43 = "Volume up";
        internal static string MainMenuItem44 = "Volume down";
        internal static string MainMenuItem45 = "Mute";
        internal static string MainMenuItem46 = "Calculator";
        internal static string MainMenuItem47 = "My Computer";
        /// <summary>
        /// The S series is another fixed English list, not touched by the methods below. S3 and S61
        /// hold the same warning, S3 on one line and S61 broken with \r\n pairs. Text135 is a third
        /// wording of it and is the only one that LanguageSelect localizes.
        /// </summary>
        internal static string S1 = "Button Assignment";
        internal static string S2 = "Apply";
        internal static string S3 = "Windows and most games require a Left Click function to be assigned to at least one button.Without this function, you will not be able to use this Mouse Profile properly.To assign a different function to this mouse button, please first assign the Left Click function to another button.";

        internal static string S4 = "DPI Level 1";
        internal static string S5 = "DPI Level 2";
        internal static string S6 = "DPI Level 3";
        internal static string S7 = "DPI Level 4";
        internal static string S8 = "USB";

        internal static string S9 = "LED Mode";
        internal static string S10 = "Always On";
        internal static string S11 = "Always Off";
        internal static string S12 = "Breathing";
        internal static string S13 = "Rapid Fire";
        internal static string S14 = "LED brightness";
        internal static string S15 = "OS sensitivity";
        internal static string S16 = "OS double click speed";
        internal static string S17 = "Button response time";
        internal static string S18 = "Double click test area";
        internal static string S19 = "Lock OS setting";
        internal static string S20 = "Angle Snapping";

        /// <summary>
        /// S21 to S30 repeat profile and button texts from other lists. Changing one of them does
        /// not change the matching MainMenuItem or Text entry, so each copy has to be edited on its
        /// own.
        /// </summary>
        internal static string S21 = "Profile 1";
        internal static string S22 = "Profile 2";
        internal static string S23 = "Profile 3";
        internal static string S24 = "Button 2";
        internal static string S25 = "Button 3";
        internal static string S26 = "Browser Back";
        internal static string S27 = "Browser Forward";
        internal static string S28 = "Button 6";
        internal static string S29 = "Button 7";
        internal static string S30 = "Button 8";

        internal static string S31 = "Press to run once";
        internal static string S32 = "Release to run once";
        /// <summary>
        /// The numbering goes from S32 to S34 with no S33. Code that builds these names from a
        /// counter or counts the entries by number must allow for that gap.
        /// </summary>
        internal static string S34 = "Press to loop";
        internal static string S35 = "Release to loop";
        internal static string S36 = "Hold to loop";
        internal static string S37 = "Macro name";
        internal static string S38 = "With time";
        internal static string S39 = "Insert";
        internal static string S40 = "Cycle:";
        internal static string S41 = "Record";
        internal static string S42 = "Stop";
        internal static string S43 = "New";
        internal static string S44 = "Load";
        internal static string S45 = "Delete";
        internal static string S46 = "Save";

        internal static string S47 = "Online support";
        internal static string S48 = "Version info";
        internal static string S49 = "Support / Update";
        internal static string S50 = "The Northwind online support is your portal to any inquiry you may have in regards to your Northwind gaming products.\r\nAt Northwind we always aim to ensure prompt updates, and provide optimal drivers for your unique system configuration.\r\nShould you encounter any difficulties, you may always get your support by using the Northwind support forum.\r\nAdd any inquires you may have and a dedicated support representative will reply with a prompt and applicable solution.\r\n";

        internal static string S51 = "Import";
        internal static string S52 = "Export";
        internal static string S53 = "LED Color";
        internal static string S54 = "DPI - Mouse Sensitivity";
        internal static string S55 = "Library View";
        internal static string S56 = "On-Board Memory View";
        internal static string S57 = "Select Macro";
        internal static string S58 = "Macro Library";
        internal static string S59 = "Profile";

        internal static string S60 = "NORTHWIND";
        internal static string S61 = "\r\nWindows and most games require a Left Click function \r\nto be assigned to at least one button.\r\nWithout this function, you will not be able to use this Mouse Profile properly.\r\nTo assign a different function to this mouse button, \r\nplease first assign the Left Click function to another button.";
        internal static string S62 = "Main";
        internal static string S63 = "Advanced";
        internal static string S64 = "Macro";
        internal static string S65 = "Profiles";
        internal static string S66 = "Library";
        internal static string S67 = "Support";
        internal static string S68 = "RIGHT CLICK\r\n145*62 PIXELS";
        internal static string S69 = "Excution:";
        internal static string S70 = "No";
        internal static string S71 = "Button";
        internal static string S72 = "Action";
        internal static string S73 = "Delay";
        internal static string S74 = "500ms";
        internal static string S75 = "Press";
        internal static string S76 = "Release";
        internal static string S77 = "L-Ctrl";
        internal static string S78 = "L-Shift";
        internal static string S79 = "L-Alt";
        internal static string S80 = "L-Win";
        internal static string S81 = "R-Ctrl";
        internal static string S82 = "R-Shift";
        internal static string S83 = "R-Alt";
        internal static string S84 = "R-Win";
        internal static string S85 = "Scroll Down";
        /// <summary>
        /// S86 to S96 are delay labels with the number inside the text. A caller needing the delay
        /// as a value has to parse it back, for example by cutting the two-letter ms suffix so that
        /// 192ms gives 192.
        /// </summary>
        internal static string S86 = "12ms";
        internal static string S87 = "24ms";
        internal static string S88 = "36ms";
        internal static string S89 = "48ms";
        internal static string S90 = "60ms";
        internal static string S91 = "72ms";
        internal static string S92 = "84ms";
        internal static string S93 = "96ms";
        internal static string S94 = "192ms";
        internal static string S95 = "240ms";
        internal static string S96 = "396ms";
        internal static string S97 = "ms";
        internal static string S98 = "NO MOUSE";
        internal static string S99 = "PROGRAMMING MOUSE MEMORY";
        internal static string S100 = "Scroll Up";
        /// <summary>
        /// S101 to S113 list language names in an order different from Text123 to Text134. German
        /// is third in the Text series but last here, after Traditional Chinese, so one index used
        /// on both lists would name different languages from the fourth position on.
        /// </summary>
        internal static string S101 = "LANGUAGE";
        internal static string S102 = "ENGLISH";
        internal static string S103 = "FRENCH";
        internal static string S104 = "ITALIAN";
        internal static string S105 = "JAPANESE";
        internal static string S106 = "KOREAN";
        internal static string S107 = "PORTUGUESE";
        internal static string S108 = "RUSSIAN";
        internal static string S109 = "SIMPLIFIED CHINESE";
        internal static string S110 = "SPANISH";
        internal static string S111 = "SWEDISH";
        internal static string S112 = "TRADITIONAL CHINESE";
        internal static string S113 = "GEMAN";


        /// <summary>
        /// Each B array is a pair: index 0 is the label shown for a key, and index 1 is a
        /// two-character uppercase hex code held as text. In this run the field name is B followed
        /// by the same code, so B2C holds Space with 2C. Because the code is a string, a caller
        /// needing a byte must convert it: Convert.ToByte(B2C[1], 16) gives 44. The arrays are
        /// shared and writable, so an element changed by one caller changes for all.
        /// </summary>
        internal static string[] B04 = new string[] { "A", "04" };
        internal static string[] B05 = new string[] { "B", "05" };
        internal static string[] B06 = new string[] { "C", "06" };
        internal static string[] B07 = new string[] { "D", "07" };
        internal static string[] B08 = new string[] { "E", "08" };
        internal static string[] B09 = new string[] { "F", "09" };
        internal static string[] B0A = new string[] { "G", "0A" };
        internal static string[] B0B = new string[] { "H", "0B" };
        internal static string[] B0C = new string[] { "I", "0C" };
        internal static string[] B0D = new string[] { "J", "0D" };
        internal static string[] B0E = new string[] { "K", "0E" };
        internal static string[] B0F = new string[] { "L", "0F" };
        internal static string[] B10 = new string[] { "M", "10" };
        internal static string[] B11 = new string[] { "N", "11" };
        internal static string[] B12 = new string[] { "O", "12" };
        internal static string[] B13 = new string[] { "P", "13" };
        internal static string[] B14 = new string[] { "Q", "14" };
        internal static string[] B15 = new string[] { "R", "15" };
        internal static string[] B16 = new string[] { "S", "16" };
        internal static string[] B17 = new string[] { "T", "17" };
        internal static string[] B18 = new string[] { "U", "18" };
        internal static string[] B19 = new string[] { "V", "19" };
        internal static string[] B1A = new string[] { "W", "1A" };
        internal static string[] B1B = new string[] { "X", "1B" };
        internal static string[] B1C = new string[] { "Y", "1C" };
        internal static string[] B1D = new string[] { "Z", "1D" };

        /// <summary>
        /// The digit row runs 1 to 9 and then 0. The code for 0 is therefore 27, one above the code
        /// for 9, not one below the code for 1.
        /// </summary>
        internal static string[] B1E = new string[] { "1", "1E" };
        internal static string[] B1F = new string[] { "2", "1F" };
        internal static string[] B20 = new string[] { "3", "20" };
        internal static string[] B21 = new string[] { "4", "21" };
        internal static string[] B22 = new string[] { "5", "22" };
        internal static string[] B23 = new string[] { "6", "23" };
        internal static string[] B24 = new string[] { "7", "24" };
        internal static string[] B25 = new string[] { "8", "25" };
        internal static string[] B26 = new string[] { "9", "26" };
        internal static string[] B27 = new string[] { "0", "27" };

        internal static string[] B28 = new string[] { "Enter", "28" };
        internal static string[] B29 = new string[] { "Esc", "29" };
        internal static string[] B2A = new string[] { "Backspace", "2A" };
        internal static string[] B2B = new string[] { "Tab", "2B" };
        internal static string[] B2C = new string[] { "Space", "2C" };
        internal static string[] B2D = new string[] { "-", "2D" };
        internal static string[] B2E = new string[] { "=", "2E" };
        internal static string[] B2F = new string[] { "[", "2F" };
        internal static string[] B30 = new string[] { "]", "30" };
        internal static string[] B31 = new string[] { "\\", "31" };
        internal static string[] B32 = new string[] { "Europe 1", "32" };
        internal static string[] B33 = new string[] { ";", "33" };
        internal static string[] B34 = new string[] { "'", "34" };
        internal static string[] B35 = new string[] { "`", "35" };
        internal static string[] B36 = new string[] { ",", "36" };
        internal static string[] B37 = new string[] { ".", "37" };
        internal static string[] B38 = new string[] { "/", "38" };
        internal static string[] B39 = new string[] { "CapsLock", "39" };

        /// <summary>
        /// F1 to F12 take consecutive codes 3A to 45. F13 to F24 continue later at 68 to 73, so the
        /// function keys do not form one unbroken range.
        /// </summary>
        internal static string[] B3A = new string[] { "F1", "3A" };
        internal static string[] B3B = new string[] { "F2", "3B" };
        internal static string[] B3C = new string[] { "F3", "3C" };
        internal static string[] B3D = new string[] { "F4", "3D" };
        internal static string[] B3E = new string[] { "F5", "3E" };
        internal static string[] B3F = new string[] { "F6", "3F" };
        internal static string[] B40 = new string[] { "F7", "40" };
        internal static string[] B41 = new string[] { "F8", "41" };
        internal static string[] B42 = new string[] { "F9", "42" };
        internal static string[] B43 = new string[] { "F10", "43" };
        internal static string[] B44 = new string[] { "F11", "44" };
        internal static string[] B45 = new string[] { "F12", "45" };

        internal static string[] B46 = new string[] { "PrintScreen", "46" };
        /// <summary>
        /// Repeats the PrintScreen label with code C6 rather than 46, and its name no longer equals
        /// its code. A search by label finds whichever of B46 and B461 it checks first.
        /// </summary>
        internal static string[] B461 = new string[] { "PrintScreen", "C6" };
        internal static string[] B47 = new string[] { "ScrollLock", "47" };
        internal static string[] B48 = new string[] { "Break/Pause", "48" };
        internal static string[] B49 = new string[] { "Insert", "49" };
        internal static string[] B4A = new string[] { "Home", "4A" };
        internal static string[] B4B = new string[] { "PageUp", "4B" };
        internal static string[] B4C = new string[] { "Delete", "4C" };
        internal static string[] B4D = new string[] { "End", "4D" };
        internal static string[] B4E = new string[] { "PageDown", "4E" };

        internal static string[] B4F = new string[] { "Right Arrow", "4F" };
        internal static string[] B50 = new string[] { "Left Arrow", "50" };
        internal static string[] B51 = new string[] { "Down Arrow", "51" };
        internal static string[] B52 = new string[] { "Up Arrow", "52" };

        internal static string[] B53 = new string[] { "NumLock", "53" };
        internal static string[] B54 = new string[] { "KeyPad/", "54" };
        internal static string[] B55 = new string[] { "KeyPad*", "55" };
        internal static string[] B56 = new string[] { "KeyPad-", "56" };
        internal static string[] B57 = new string[] { "KeyPad+", "57" };
        internal static string[] B58 = new string[] { "KeyPad Enter", "58" };
        internal static string[] B59 = new string[] { "KeyPad1", "59" };
        internal static string[] B5A = new string[] { "KeyPad2", "5A" };
        internal static string[] B5B = new string[] { "KeyPad3", "5B" };
        internal static string[] B5C = new string[] { "KeyPad4", "5C" };
        internal static string[] B5D = new string[] { "KeyPad5", "5D" };
        internal static string[] B5E = new string[] { "KeyPad6", "5E" };
        internal static string[] B5F = new string[] { "KeyPad7", "5F" };
        internal static string[] B60 = new string[] { "KeyPad8", "60" };
        internal static string[] B61 = new string[] { "KeyPad9", "61" };
        internal static string[] B62 = new string[] { "KeyPad0", "62" };
        internal static string[] B63 = new string[] { "KeyPad.", "63" };
        internal static string[] B64 = new string[] { "Europe 2", "64" };
        internal static string[] B65 = new string[] { "App", "65" };
        internal static string[] B66 = new string[] { "Keyboard Power", "66" };
        internal static string[] B67 = new string[] { "KeyPad=", "67" };
        internal static string[] B68 = new string[] { "F13", "68" };
        internal static string[] B69 = new string[] { "F14", "69" };
        internal static string[] B6A = new string[] { "F15", "6A" };
        internal static string[] B6B = new string[] { "F16", "6B" };
        internal static string[] B6C = new string[] { "F17", "6C" };
        internal static string[] B6D = new string[] { "F18", "6D" };
        internal static string[] B6E = new string[] { "F19", "6E" };
        internal static string[] B6F = new string[] { "F20", "6F" };
        internal static string[] B70 = new string[] { "F21", "70" };
        internal static string[] B71 = new string[] { "F22", "71" };
        internal static string[] B72 = new string[] { "F23", "72" };
        internal static string[] B73 = new string[] { "F24", "73" };

        internal static string[] B74 = new string[] { "Keyboard Execute", "74" };
        internal static string[] B75 = new string[] { "Keyboard Help", "75" };
        internal static string[] B76 = new string[] { "Keyboard Menu", "76" };
        internal static string[] B77 = new string[] { "Keyboard Select", "77" };
        internal static string[] B78 = new string[] { "Keyboard Stop", "78" };
        internal static string[] B79 = new string[] { "Keyboard Again", "79" };
        internal static string[] B7A = new string[] { "Keyboard Undo", "7A" };
        internal static string[] B7B = new string[] { "Keyboard Cut", "7B" };
        internal static string[] B7C = new string[] { "Keyboard Copy", "7C" };
        internal static string[] B7D = new string[] { "Keyboard Paste", "7D" };
        internal static string[] B7E = new string[] { "Keyboard Find", "7E" };
        internal static string[] B7F = new string[] { "Keyboard Mute", "7F" };
        internal static string[] B80 = new string[] { "Keyboard VolumeUp", "80" };
        internal static string[] B81 = new string[] { "Keyboard VolumeDown", "81" };
        internal static string[] B82 = new string[] { "Keyboard Locking Caps Lock", "82" };
        internal static string[] B83 = new string[] { "Keyboard Locking Num Lock", "83" };
        internal static string[] B84 = new string[] { "Keyboard Locking Scroll Lock", "84" };
        internal static string[] B85 = new string[] { "Keypad(Brazilian Keypad.)", "85" };
        internal static string[] B86 = new string[] { "Keyboard Equal Sign", "86" };
        internal static string[] B87 = new string[] { "Keyboard Int'l 1", "87" };
        internal static string[] B88 = new string[] { "Keyboard Intl'2", "88" };
        internal static string[] B89 = new string[] { "Keyboard Int'l 3", "89" };
        internal static string[] B8A = new string[] { "Keyboard Int'l 4", "8A" };
        internal static string[] B8B = new string[] { "Keyboard Int'l 5", "8B" };
        internal static string[] B8C = new string[] { "Keyboard Int'l 6", "8C" };
        internal static string[] B8D = new string[] { "Keyboard Int'l 7", "8D" };
        internal static string[] B8E = new string[] { "Keyboard Int'l 8", "8E" };
        internal static string[] B8F = new string[] { "Keyboard Int'l 9", "8F" };
        internal static string[] B90 = new string[] { "Keyboard Lang 1", "90" };
        internal static string[] B91 = new string[] { "Keyboard Lang 2", "91" };
        internal static string[] B92 = new string[] { "Keyboard Lang 3", "92" };
        internal static string[] B93 = new string[] { "Keyboard Lang 4", "93" };
        internal static string[] B94 = new string[] { "Keyboard Lang 5", "94" };
        internal static string[] B95 = new string[] { "Keyboard Lang 6", "95" };
        internal static string[] B96 = new string[] { "Keyboard Lang 7", "96" };
        internal static string[] B97 = new string[] { "Keyboard Lang 8", "97" };
        internal static string[] B98 = new string[] { "Keyboard Lang 9", "98" };
        internal static string[] B99 = new string[] { "Keyboard Alternate Erase", "99" };
        internal static string[] B9A = new string[] { "Keyboard SysReq/Attention", "9A" };
        internal static string[] B9B = new string[] { "Keyboard Cancel", "9B" };
        internal static string[] B9C = new string[] { "Keyboard Clear", "9C" };
        internal static string[] B9D = new string[] { "Keyboard Prior", "9D" };
        internal static string[] B9E = new string[] { "Keyboard Return", "9E" };
        internal static string[] B9F = new string[] { "Keyboard Separator", "9F" };
        internal static string[] BA0 = new string[] { "Keyboard Out", "A0" };
        internal static string[] BA1 = new string[] { "Keyboard Oper", "A1" };
        internal static string[] BA2 = new string[] { "Keyboard Clear/Again", "A2" };
        internal static string[] BA3 = new string[] { "Keyboard CrSel/Props", "A3" };
        internal static string[] BA4 = new string[] { "Keyboard ExSel", "A4" };

        /// <summary>
        /// The modifier pairs use codes 70 to 77, which B70 to B77 also use for F21 to F24 and the
        /// first Keyboard entries. A code string alone therefore does not identify a key; the
        /// caller must know which group it came from. From here on, the names no longer match the
        /// codes.
        /// </summary>
        internal static string[] BE0 = new string[] { "L-Ctrl", "70" };
        internal static string[] BE1 = new string[] { "L-Shift", "71" };
        internal static string[] BE2 = new string[] { "L-Alt", "72" };
        internal static string[] BE3 = new string[] { "L-Win", "73" };
        internal static string[] BE4 = new string[] { "R-Ctrl", "74" };
        internal static string[] BE5 = new string[] { "R-Shift", "75" };
        internal static string[] BE6 = new string[] { "R-Alt", "76" };
        internal static string[] BE7 = new string[] { "R-Win", "77" };

        /// <summary>
        /// The same eight modifier labels again, each code 80 hex above its partner in the previous
        /// group: 70 becomes F0 and 77 becomes F7. A label alone does not tell the two groups apart
        /// either.
        /// </summary>
        internal static string[] BE01 = new string[] { "L-Ctrl", "F0" };
        internal static string[] BE11 = new string[] { "L-Shift", "F1" };
        internal static string[] BE21 = new string[] { "L-Alt", "F2" };
        internal static string[] BE31 = new string[] { "L-Win", "F3" };
        internal static string[] BE41 = new string[] { "R-Ctrl", "F4" };
        internal static string[] BE51 = new string[] { "R-Shift", "F5" };
        internal static string[] BE61 = new string[] { "R-Alt", "F6" };
        internal static string[] BE71 = new string[] { "R-Win", "F7" };

        /// <summary>
        /// Scroll Down and Scroll Up use 7E and FE, which are again 80 hex apart. 7E is also B7E's
        /// code for Keyboard Find, so these two have to be read as their own group.
        /// </summary>
        internal static string[] BFF1 = new string[] { "Scroll Down", "7E" };
        internal static string[] BFF2 = new string[] { "Scroll Up", "FE" };


        /// <summary>
        /// 選擇語言
        /// </summary>
        internal static int LanguageSelect(int Lang)
        {
            
            // Builds a four-level key path under the current user's Software key, one level per
            // pass. Each pass restarts at the hive, reopens the levels already made with write
            // access and creates the next one. OpenSubKey returns null for a key that does not
            // exist, so a level must be created before a later pass opens it, and the passes must
            // stay in this order.
            Regkey = Registry.CurrentUser;
            Regkey = Regkey.OpenSubKey("Software", true);
            // CreateSubKey opens an existing key instead of failing or replacing it. Running this
            // sequence on every call therefore keeps a Language value stored by an earlier run.
            Regkey = Regkey.CreateSubKey("PELRAVEL");
            Regkey = Registry.CurrentUser;
            Regkey = Regkey.OpenSubKey("Software", true);
            Regkey = Regkey.OpenSubKey("PELRAVEL", true);
            // Creates the third level under the two just reopened. The next pass reopens all three
            // with write access before creating the last level.
            Regkey = Regkey.CreateSubKey("GAMING MOUSE");
            Regkey = Registry.CurrentUser;
            Regkey = Regkey.OpenSubKey("Software", true);
            Regkey = Regkey.OpenSubKey("PELRAVEL", true);
            Regkey = Regkey.OpenSubKey("GAMING MOUSE", true);
            Regkey = Registry.CurrentUser;
            Regkey = Regkey.OpenSubKey("Software", true);
            Regkey = Regkey.OpenSubKey("PELRAVEL", true);
            Regkey = Regkey.OpenSubKey("GAMING MOUSE", true);
            // After this step Regkey holds the deepest key, where the Language value lives, and
            // every read and write below goes through it. These registry steps sit outside the try
            // block, so an exception they raise reaches the caller and the switch below does not
            // run.
            Regkey = Regkey.CreateSubKey("DS300");

            // Only SecurityException, ArgumentNullException, ObjectDisposedException and
            // IOException are handled here, and each is ignored. Control then reaches the switch
            // with Lan as it stood when the exception occurred, and the texts for that value are
            // applied.
            try
            {
                // Three cases by stored value: absent, an empty string, or a number stored as
                // text. Absent is the first-run case, and here the Lang argument is not consulted.
                // A first call with 1028 on a system whose default ID differs stores and applies
                // that default instead.
                if (Regkey.GetValue("Language") == null)
                {
                    // Whatever NativeMethods.GetSystemDefaultLangID returns goes straight into Lan
                    // and then into the switch. A value that matches neither case leaves the texts
                    // as they were.
                    Lan = NativeMethods.GetSystemDefaultLangID();
                    Regkey.SetValue("Language", Lan.ToString()); //key pair, RegistryValueKind.String = Lan.ToString()使之變成string，結果就是值為數值，但那數值是字串
                }
                else if (Regkey.GetValue("Language").ToString() == "")
                {
                    // An empty stored value is treated like a missing one, except that a nonzero
                    // argument takes priority. Lang 1028 stores "1028" and applies the Chinese
                    // texts, while Lang 0 stores the system default.
                    if (Lang == 0)
                    {
                        Lan = NativeMethods.GetSystemDefaultLangID();
                    }
                    else
                    {
                        Lan = Lang;
                    }
                    Regkey.SetValue("Language", Lan.ToString());
                }
                else
                {
                    // The stored text is parsed as a decimal integer, so "1033" gives 1033. Only
                    // the exception types listed below are handled, so the stored value must stay
                    // a plain number.
                    Lan = Convert.ToInt32(Regkey.GetValue("Language").ToString());
                    // Lang 0 reads the stored choice without changing it, and any other value
                    // replaces the stored choice when it differs. With "1033" stored, Lang 1028
                    // rewrites the value and selects Chinese, while Lang 1033 or 0 leaves the
                    // registry as it is.
                    if (Lan != Lang && Lang != 0)
                    {
                        Lan = Lang;
                        Regkey.SetValue("Language", Lan.ToString());
                    }
                }
                                      
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (ArgumentNullException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (IOException)
            {
            }

            // Only Text000 to Text245, SelectMouse and EXIT are written here. The Text500 series
            // is left alone, so it still holds the previous texts for ReturnToolTipMultiLan. An ID
            // with no case changes nothing: after Chinese has been applied, an unlisted ID returns
            // with the Chinese texts still in place.
            switch (Lan)
            {
                // Sets the whole series back to English, which is how a switch away from Chinese
                // works. A field left out of this case would keep its Chinese text after such a
                // switch.
                case 1033:
                    Text000 = "Left Click";
                    Text001 = "Right Click";
                    Text002 = "Middle Click";
                    Text003 = "Browser Forward";
                    Text004 = "Browser Backward";
                    // These English values are not all equal to the field initializers. Text005
                    // becomes DPI[+] though it starts as DPI+, Text006 becomes DPI[-], and Text036
                    // becomes Profile Cycle [+] though it starts as Profile Switch.
                    Text005 = "DPI[+]";
                    Text006 = "DPI[-]";
                    Text007 = "Storm TactiX";
                    Text008 = "Disable";
                    Text009 = "Macro";
                    Text010 = "Keyboard";
                    Text011 = "Multimedia";
                    Text012 = "Rapid fire";
                    Text013 = "Profile";
                    Text014 = "DPI";
                    Text015 = "Sensor ON/OFF";
                    Text016 = "Web Browser";
                    Text017 = "E-Mail";
                    Text018 = "Media player";
                    Text019 = "Play/ Pause";
                    Text020 = "Stop";
                    Text021 = "Next Track";
                    Text022 = "Previous Track";
                    Text023 = "Volume Up";
                    Text024 = "Volume Down";
                    Text025 = "Mute";
                    Text026 = "Calculator";
                    Text027 = "My Computer";
                    Text028 = "Mouse";
                    Text029 = "Mouse";
                    Text030 = "Keyboard";
                    Text031 = "Profile 1";
                    Text032 = "Profile 2";
                    Text033 = "Profile 3";
                    Text034 = "Profile 4";
                    Text035 = "Profile 5";
                    Text036 = "Profile Cycle [+]";
                    Text037 = "Profile Cycle [-]";
                    Text038 = "DPI Level 1";
                    Text039 = "DPI Level 2";
                    Text040 = "DPI Level 3";
                    Text041 = "DPI Level 4";
                    Text042 = "DPI Switch";
                    Text043 = "DPI Cycle [-]";
                    Text044 = "MAIN CONTROL";
                    Text045 = "Storm TX";
                    Text046 = "LED";
                    Text047 = "Sensor";
                    Text048 = "OS Sensitivity";
                    Text049 = "Macro";
                    Text050 = "Library";
                    Text051 = "Profile";
                    Text052 = "Support";
                    Text053 = "Right Click 145 x 62 Pixels";
                    Text054 = "Apply";
                    Text055 = "Key Assignment";
                    Text056 = "Switch button 4 to storm TactiX mode (Key Assigment) to create advanced key combinations";
                    Text057 = "Select LED indicator mode (can only select one mode)";
                    Text058 = "DPI Indicate";
                    Text059 = "Profile Indicate";
                    Text060 = "DPI 1";
                    Text061 = "DPI 2";
                    Text062 = "DPI 3";
                    Text063 = "DPI 4";
                    Text064 = "LED Mode";
                    Text065 = "Always on";
                    Text066 = "Always off";
                    Text067 = "Rapid fire";
                    Text068 = "Breathing";
                    Text069 = "Add a custom OLED logo.(For 32x32 bmp. only)";
                    Text070 = "DPI level 1";
                    Text071 = "DPI level 2";
                    Text072 = "DPI level 3";
                    Text073 = "DPI level 4";
                    Text074 = "Angle Snapping";
                    Text075 = "Lift off Distance";
                    Text076 = "Angle Tuning";
                    Text077 = "Surface Calibration";
                    Text078 = "Northwind Mousepads";
                    Text079 = "Add A New Mousepad";
                    Text080 = "Click the Calibrate button to begin";
                    Text081 = "Calibrate";
                    Text082 = "Begin by holding down the left click button and move the mouse in a zigzag pattern like in the picture example.";
                    Text083 = "Make sure to move the mouse to cover every area of the mouse pad before letting go of the left click.";
                    Text084 = "Please allow up to a few minutes for the mouse to finish the calibration process.";
                    Text085 = "Calibration Completed.";
                    Text086 = "Note: If the sensor does not appear to be calibrated properly, please click on the Recalibrate button below.";
                    Text087 = "Recalibtate";
                    Text088 = "Save";
                    Text089 = "Cancel";
                    Text090 = "USB Polling Rate";
                    Text091 = "OS Sensitivity";
                    Text092 = "OS Double Click Speed";
                    Text093 = "Button Response Time";
                    Text094 = "Lock OS Settings";
                    Text095 = "Press to run once";
                    Text096 = "Release to run once";
                    Text097 = "Press to loop";
                    Text098 = "Release to loop";
                    Text099 = "Hold to loop";
                    Text100 = "1:1 Mode - Record actual delays between actions";
                    Text101 = "Speed Mode - Reduce all delays between actions to";
                    Text102 = "God mode - Zero delays between actions";
                    Text103 = "Insert";
                    Text104 = "delay(ms)";
                    Text105 = "Keyboard";
                    Text106 = "Mouse";
                    Text107 = "ms";
                    Text108 = "Macro Backup Files";
                    Text109 = "Save Setting to Profile";
                    Text110 = "Select a macro";
                    Text111 = "Profile";
                    Text112 = "Button";
                    Text113 = "Delete";
                    Text114 = "Import";
                    Text115 = "Export";
                    Text116 = "Profile Backup files";
                    Text117 = "Select a Profile";
                    Text118 = "Reset";
                    Text119 = "Online support";
                    Text120 = "Version info";
                    Text121 = "Automatically start software at Windows startup";
                    Text122 = "Language";
                    Text123 = "English";
                    Text124 = "French";
                    Text125 = "German";
                    Text126 = "Italian";
                    Text127 = "Japanese";
                    Text128 = "Korean";
                    Text129 = "Portuguese";
                    Text130 = "Russian";
                    Text131 = "Simplified Chinese";
                    Text132 = "Spanish";
                    Text133 = "Swedish";
                    Text134 = "Traditional Chinese";
                    Text135 = "Windows and most games require a Left Click function to be assigned to at one button.\nWithout this function, you will not be able to use this mouse profile properly.\nTo assign a different function to this mouse button, please first assign the Left Click to another button.";
                    Text136 = "Programming mouse memory";
                    Text137 = "Firmware update press OK to update the firmware now.\nThis process will take a few minutes.\nPlease do not shut down your PC during the update.";
                    Text138 = "Great, your product is already up to date. Press OK to exit. Thank you.";
                    Text139 = "Plug in your Northwind mouse device to get started";
                    Text140 = "Scroll Up";
                    Text141 = "Scroll Down";
                    Text142 = "Start";
                    // SelectMouse and EXIT are set within the series although they carry no
                    // number. This is what puts them back to English after the Chinese case has
                    // changed them.
                    SelectMouse = "Config Mouse";
                    EXIT = "EXIT";
                    Text143 = "Zoom In";
                    Text144 = "Zoom Out";
                    Text145 = "Cut";
                    Text146 = "Copy";
                    Text147 = "Paste";
                    Text148 = "Undo";
                    Text149 = "Launch Program";
                    Text150 = "Default";
                    Text151 = "Tilt Wheel Left";
                    Text152 = "Tilt Wheel Right";
                    Text153 = "Left Double Click";
                    Text154 = "Main Control";
                    Text155 = "Performance";
                    Text156 = "Macro";
                    Text157 = "Lighting Option";
                    Text158 = "Support";
                    Text159 = "LOGO LIGHTING OPTION";
                    Text160 = "LOGO Switch";
                    Text161 = "Intensity";
                    Text162 = "High";
                    Text163 = "Middle";
                    Text164 = "Low";
                    Text165 = "Lighting Effect";
                    Text166 = "Steady";
                    Text167 = "Slow";
                    Text168 = "Middle ";
                    Text169 = "Fast";
                    Text170 = "Select Profile";
                    Text171 = "Profile Name Editer";
                    Text172 = "Link to program";
                    Text173 = "New";
                    Text174 = "Delete";
                    Text175 = "Import";
                    Text176 = "Export";
                    Text177 = "Macro Name";
                    Text178 = "Auto Delay Time";
                    Text179 = "Ignore Delay Time";
                    Text180 = "Default Delay Time";
                    Text181 = "Insert Delay Time";
                    Text182 = "Action";
                    Text183 = "Delay(ms)";
                    Text184 = "DPI Setting";
                    Text185 = "Mouse Speed";
                    Text186 = "SLOW";
                    Text187 = "DETAIL";
                    Text188 = "Polling Rate";
                    Text189 = "Double Click Speed";
                    Text190 = "LOW";
                    Text191 = "MEDIUM";
                    Text192 = "HIGH";
                    Text193 = "Lift Off Distance";
                    Text194 = "Scroll Speed";
                    Text195 = "Support & Update";
                    Text196 = "Thank you for selecting PELRAVEL Interceptor DS300 Gaming mouse product.";
                    Text197 = "If you have any technical or compatibility problems,";
                    Text198 = "Please connect  to pelravel website \"Ask a Question\" for inquiry.";
                    Text199 = "If your software is out of date,";
                    Text200 = "please find below driver update link for latest version.";

                    Text201 = "Driver Update:";
                    Text202 = "You can find the latest software updates via the following link:";
                    Text203 = "Information:";
                    Text204 = "You can check here to visit our website for more information:";
                    Text205 = "Copyright © 2015 PELRAVEL Co., LTD.";
                    Text206 = "All Rights Reserved";
                    Text207 = "Warning";
                    Text208 = "OK";
                    Text209 = "CANCEL";
                    Text210 = "Apply";
                    Text211 = "Reset";
                    Text212 = "Hit any key on your keyboard :";
                    Text213 = "Select Macro:";
                    Text214 = "Repeat times";
                    Text215 = "Always Repeat";
                    Text216 = "DPI DETAIL";
                    Text217 = "Enable X-Y Axis";
                    Text218 = "DS300 Firmware Update";
                    Text219 = "Mouse Function";
                    Text220 = "Keyboard Function";
                    Text221 = "Multimedia";
                    Text222 = "DPI Function";
                    Text223 = "Profile Function";
                    Text224 = "Macro";
                    Text225 = "Disable";
                    Text226 = "DPI Switch ";
                    Text227 = "Please make sure to connect the DS300 GAMING Mouse to your PC.";
                    Text228 = "The setting was changed, please\nclick \"YES\" if you want to save the current setting";
                    Text229 = "FAST";
                    Text230 = "Record";
                    Text231 = "Move up";
                    Text232 = "Move down";
                    Text233 = "LOADING";
                    Text234 = "firmware is out of date\nplease click YES to start update";
                    Text235 = "VERSION";
                    Text236 = "You can set up connection between specific games and profiles.";
                    Text237 = "Please don’t unplug your device during detection.";
                    Text238 = "Network is not connected. Please try again after connecting.";
                    Text239 = "Your current software is the latest version.";
                    Text240 = "There is new software available. Do you want to update?";
                    Text241 = "Live Update";
                    Text242 = "Information and driver:";
                    Text243 = "You can find the driver download list and more information via the following link:";
                    Text244 = "Live update:";
                    Text245 = "You can click on the Live Update button to get the latest version of software";
                    break;
                // The three IDs share one case and so get identical texts. Adding another ID label
                // to this group gives it the same strings with no other change.
                case 1028:
                case 3076:
                case 4100:
                    Text000 = "按左鍵";
                    Text001 = "按右鍵";
                    Text002 = "按滾輪鍵";
                    Text003 = "瀏覽器下一頁";
                    Text004 = "瀏覽器上一頁";
                    Text005 = "DPI[+]";
                    Text006 = "DPI[-]";
                    Text007 = "Storm TactiX";
                    Text008 = "停用";
                    Text009 = "巨集";
                    Text010 = "鍵盤快捷";
                    Text011 = "多媒體";
                    Text012 = "連續射擊";
                    Text013 = "設定檔";
                    Text014 = "DPI";
                    Text015 = "感應器開/關";
                    Text016 = "網路瀏覽器";
                    Text017 = "電子郵件";
                    Text018 = "媒體播放器";
                    Text019 = "播放/暫停";
                    Text020 = "停止";
                    Text021 = "下一首";
                    Text022 = "上一首";
                    Text023 = "音量加大";
                    Text024 = "音量減小";
                    Text025 = "靜音";
                    Text026 = "計算機";
                    Text027 = "我的電腦";
                    Text028 = "滑鼠";
                    Text029 = "滑鼠";
                    Text030 = "鍵盤";
                    Text031 = "設定檔1";
                    Text032 = "設定檔2";
                    Text033 = "設定檔3";
                    Text034 = "設定檔4";
                    Text035 = "設定檔5";
                    Text036 = "設定檔循環";
                    Text037 = "設定檔循環 [-]";
                    Text038 = "DPI 等級 1";
                    Text039 = "DPI 等級 2";
                    Text040 = "DPI 等級 3";
                    Text041 = "DPI 等級 4";
                    Text042 = "DPI循環";
                    Text043 = "DPI 循環 [-]";
                    Text044 = "主要控制項";
                    Text045 = "Storm TX";
                    Text046 = "LED";
                    Text047 = "感應器";
                    Text048 = "作業系統靈敏度";
                    Text049 = "巨集";
                    Text050 = "程式庫";
                    Text051 = "設定檔";
                    Text052 = "支援";
                    Text053 = "按右鍵 145 x 62 畫素";
                    Text054 = "套用";
                    Text055 = "指定按鍵";
                    Text056 = "切換按鈕 4 至 Storm TactiX 模式 (指定按鍵) 以建立進階按鍵組合";
                    Text057 = "選擇 LED 指示燈模式 (只能選擇一種模式)";
                    Text058 = "DPI 顯示";
                    Text059 = "設定檔顯示";
                    Text060 = "DPI 1";
                    Text061 = "DPI 2";
                    Text062 = "DPI 3";
                    Text063 = "DPI 4";
                    Text064 = "LED 模式";
                    Text065 = "永遠開啟";
                    Text066 = "永遠關閉";
                    Text067 = "速射";
                    Text068 = "呼吸";
                    Text069 = "新增自訂 OLED 標誌(僅適用於 32x32 bmp.)";
                    Text070 = "DPI 等級 1";
                    Text071 = "DPI 等級 2";
                    Text072 = "DPI 等級 3";
                    Text073 = "DPI 等級 4";
                    // From here the Chinese texts differ from the English ones in how many entries
                    // share a text. That matters when they become the mirror, because
                    // ReturnToolTipMultiLan resolves equal entries to the lowest number.
                    Text074 = "角度鎖定";
                    Text075 = "抬升高度";
                    Text076 = "角度調整";
                    Text077 = "表面校正";
                    Text078 = "Northwind 滑鼠墊";
                    Text079 = "新增滑鼠墊";
                    Text080 = "按一下校正按鈕即可開始";
                    Text081 = "校正";
                    Text082 = "按住左鍵按鈕開始校正，再將滑鼠移動，如範例圖中的Z形路線.";
                    Text083 = "放開左鍵按鈕前，確定將滑鼠移至滑鼠墊覆蓋的所有區域";
                    Text084 = "請稍待片刻，等候滑鼠完成校正程序.";
                    Text085 = "校正完成.";
                    Text086 = "附註：若感應器未正確完成校正，請按一下“重新校正”按鈕.";
                    Text087 = "重新校正";
                    Text088 = "儲存";
                    Text089 = "取消";
                    Text090 = "USB 輪詢率";
                    Text091 = "作業系統靈敏度";
                    Text092 = "作業系統按兩下速度";
                    Text093 = "按鈕反應時間";
                    Text094 = "鎖定作業系統設定";
                    Text095 = "按下以執行一次";
                    Text096 = "放開以執行一次";
                    Text097 = "按下以循環";
                    Text098 = "放開以循環";
                    Text099 = "按住以循環";
                    Text100 = "1:1 模式 - 記錄動作之間的實際延遲";
                    Text101 = "速度模式 - 將動作間的所有延遲減少至";
                    Text102 = "天神模式 - 動作之間零延遲";
                    Text103 = "插入";
                    Text104 = "延遲 (毫秒)";
                    Text105 = "鍵盤";
                    Text106 = "滑鼠";
                    Text107 = "毫秒";
                    Text108 = "巨集備份檔案";
                    Text109 = "儲存設定至設定檔";
                    Text110 = "選擇巨集";
                    Text111 = "設定檔";
                    Text112 = "按鍵";
                    Text113 = "刪除";
                    Text114 = "匯入";
                    Text115 = "匯出";
                    Text116 = "設定檔備份檔案";
                    Text117 = "選擇設定檔";
                    Text118 = "重設";
                    Text119 = "線上支援";
                    Text120 = "版本資訊";
                    Text121 = "登入時自動啟動滑鼠軟體";
                    Text122 = "語言";
                    Text123 = "英文";
                    Text124 = "法文";
                    Text125 = "德文";
                    Text126 = "義大利文";
                    Text127 = "日文";
                    Text128 = "韓文";
                    Text129 = "葡萄牙文";
                    Text130 = "俄文";
                    Text131 = "簡體中文";
                    Text132 = "西班牙文";
                    Text133 = "瑞典文";
                    Text134 = "繁體中文";
                    Text135 = "Windows 及大多數遊戲都需要透過單一按鈕指派左鍵功能.\n如無此功能，您將無法正確使用本滑鼠設定檔.\n如要指派不同的功能至本滑鼠按鈕，請先將左鍵指派至其他按鈕.";
                    Text136 = "編程滑鼠記憶體";
                    Text137 = "韌體更新按下 OK 即可立即更新韌體,\n此程序將需要幾分鐘的時間.\n在更新期間請勿關閉電腦.";
                    Text138 = "非常好，您的產品已經完成更新.請按下 OK 結束.謝謝您.";
                    Text139 = "將 Northwind 滑鼠裝置插頭插入即可開始使用";
                    // SelectMouse and EXIT get the English texts first and their Chinese texts
                    // after them, which are what this case leaves behind.
                    SelectMouse = "Config Mouse";
                    EXIT = "EXIT";
                    SelectMouse = "Comfit 滑鼠";
                    EXIT = "結束";
                    Text140 = "向上捲動";
                    Text141 = "向下捲動";
                    Text142 = "啟動/開始";
                    Text143 = "放大";
                    Text144 = "縮小";
                    Text145 = "剪下";
                    Text146 = "複製";
                    Text147 = "貼上";
                    Text148 = "復原";
                    Text149 = "開啟程式";
                    Text150 = "預設";
                    Text151 = "滾輪向左";
                    Text152 = "滾輪向右";
                    Text153 = "雙擊左鍵";
                    Text154 = "主選項";
                    Text155 = "效能";
                    Text156 = "巨集";
                    Text157 = "燈光";
                    Text158 = "支援";
                    Text159 = "LOGO燈光選擇";
                    Text160 = "LOGO開關";
                    Text161 = "燈光強度";
                    Text162 = "強";
                    Text163 = "中";
                    Text164 = "弱";
                    Text165 = "燈光效果";
                    Text166 = "恆亮";
                    Text167 = "呼吸慢";
                    Text168 = "呼吸中";
                    Text169 = "呼吸高";
                    Text170 = "選擇設定檔";
                    Text171 = "設定檔名稱編輯";
                    Text172 = "程式連結";
                    Text173 = "新增";
                    Text174 = "刪除";
                    Text175 = "匯入";
                    Text176 = "匯出";
                    Text177 = "巨集名稱";
                    Text178 = "自動延遲時間";
                    Text179 = "忽略延遲時間";
                    Text180 = "預設延遲時間";
                    Text181 = "插入延遲時間";
                    Text182 = "動作";
                    Text183 = "延遲(ms)";
                    Text184 = "DPI設定";
                    Text185 = "滑鼠速度";
                    Text186 = "慢";
                    Text187 = "進階";
                    Text188 = "回報率";
                    Text189 = "雙擊速度";
                    Text190 = "低";
                    // Text163 and Text191 both read 中 in this case. Once PathText mirrors them,
                    // ReturnToolTipMultiLan tests Text663 first, so a label showing 中 for either
                    // field returns Text163's text on the next switch. Switching back to English,
                    // a MEDIUM label thus comes back as Middle.
                    Text191 = "中";
                    Text192 = "高";
                    Text193 = "抬升高度";
                    Text194 = "滾輪速度";
                    Text195 = "支援&更新";
                    Text196 = "非常感謝您選擇了MSI DS300電競滑鼠產品,";
                    Text197 = "若您在使用上有甚麼技術問題或相容性問題,";
                    Text198 = "請至MSI官網”我要發問”上詢問.";
                    Text199 = "假如您的軟體版本過舊,";
                    Text200 = "請至下方MSI官網連結更新.";
                    Text201 = "驅動程式更新:";
                    Text202 = "您可至以下連結下載最新的驅動程式.";
                    Text203 = "資訊:";
                    Text204 = "您可至以下MSI官網得到更多資訊";
                    // Text205 and Text206 are given the same values as in the English case. Their
                    // mirror entries therefore keep one value across switches and always translate
                    // to a string equal to the input.
                    Text205 = "Copyright © 2015 PELRAVEL Co., LTD.";
                    Text206 = "All Rights Reserved";
                    Text207 = "警告";
                    Text208 = "確定";
                    Text209 = "取消";
                    Text210 = "套用";
                    Text211 = "重設";
                    Text212 = "按下鍵盤的任意按鍵:";
                    Text213 = "選擇巨集:";
                    Text214 = "重複次數";
                    Text215 = "總是重複";
                    Text216 = "DPI進階";
                    Text217 = "X-Y軸個別設定";
                    Text218 = "DS300韌體更新";
                    Text219 = "滑鼠功能";
                    Text220 = "鍵盤功能";
                    Text221 = "多媒體功能";
                    Text222 = "DPI功能";
                    Text223 = "設定檔功能";
                    Text224 = "巨集";
                    // Text225 reads 無功能 here while Text008 reads 停用, yet in English both read
                    // Disable. The Disable label is caught by the earlier Text508 branch, so a
                    // label set from Text225 becomes 停用 after a switch to Chinese.
                    Text225 = "無功能";
                    Text226 = "DPI開關";
                    Text227 = "請確認是否已把DS300滑鼠正確連接至電腦.";
                    Text228 = "設定已經改變,若您想儲存目前的設定,請按YES.";
                    Text229 = "快";
                    Text230 = "錄製";
                    Text231 = "上移";
                    Text232 = "下移";
                    Text233 = "讀取中";
                    Text234 = "韌體已經過時\n請按下YES開始更新";
                    Text235 = "版本";
                    Text236 = "您可以設置特定的遊戲和配置文件之間的連接.";
                    Text237 = "偵測中,請勿將設備拔除.";
                    Text238 = "網路未連接.請連接後再試一次.";
                    Text239 = "您目前的軟體已經是最新版本.";
                    Text240 = "偵測到更新的版本,確定更新?";
                    Text241 = "線上更新";
                    Text242 = "驅動程式與資訊:";
                    Text243 = "您可至以下連結下載驅動程式並得到更多資訊.";
                    Text244 = "線上更新:";
                    Text245 = "您可點選以下線上更新按鈕取得最即時的驅動程式";
                    break;
            }
           
            // Returns the ID now in force: the stored, default or requested value, or the previous
            // Lan if the registry step threw before assigning it.
            return Lan;
        }

        //更改選項
        internal static string ReturnToolTipMultiLan(string Data)
        {
            // Translates one screen string from the previous language to the current one. It
            // compares Data with each mirror field from Text500 to Text745 in order and returns
            // the field 500 lower for the first match. Because the first match wins, equal mirror
            // entries resolve to the lowest number. In the initial English tables Keyboard equals
            // Text510, Text530 and Text605, and all three return Text010, which after a Chinese
            // switch is 鍵盤快捷 rather than Text030's 鍵盤.
            if (Data == Language.Text500)
            {
                return Language.Text000;
            }
            if (Data == Language.Text501)
            {
                return Language.Text001;  //鼠標右鍵
            }
            if (Data == Language.Text502)
            {
                return Language.Text002;
            }
            if (Data == Language.Text503)
            {
                return Language.Text003;
            }
            // After an English to Chinese switch with the mirror still English, Browser Backward
            // matches here and returns 瀏覽器上一頁. A second call with 瀏覽器上一頁 returns empty until
            // PathText has run.
            if (Data == Language.Text504)
            {
                return Language.Text004;
            }
            if (Data == Language.Text505)
            {
                return Language.Text005;
            }
            if (Data == Language.Text506)
            {
                return Language.Text006;
            }
            if (Data == Language.Text507)
            {
                return Language.Text007;
            }
            // Disable also equals Text725 in the English tables, and this branch comes first.
            // Every Disable label returns Text008, whichever field it was first set from.
            if (Data == Language.Text508)
            {
                return Language.Text008;
            }
            // Macro also equals Text549, Text656 and Text724. This earlier branch catches all of
            // them, so each returns Text009; that is harmless only while those Text0xx fields hold
            // the same text, which both language cases do (Macro and 巨集).
            if (Data == Language.Text509)
            {
                return Language.Text009;
            }
            if (Data == Language.Text510)
            {
                return Language.Text010;
            }
            if (Data == Language.Text511)
            {
                return Language.Text011;
            }
            if (Data == Language.Text512)
            {
                return Language.Text012;
            }
            if (Data == Language.Text513)
            {
                return Language.Text013;
            }
            if (Data == Language.Text514)
            {
                return Language.Text014;
            }
            if (Data == Language.Text515)
            {
                return Language.Text015;
            }
            if (Data == Language.Text516)
            {
                return Language.Text016;
            }
            if (Data == Language.Text517)
            {
                return Language.Text017;
            }
            if (Data == Language.Text518)
            {
                return Language.Text018;
            }
            if (Data == Language.Text519)
            {
                return Language.Text019;
            }
            if (Data == Language.Text520)
            {
                return Language.Text020;
            }
            if (Data == Language.Text521)
            {
                return Language.Text021;
            }
            if (Data == Language.Text522)
            {
                return Language.Text022;
            }
            if (Data == Language.Text523)
            {
                return Language.Text023;
            }
            if (Data == Language.Text524)
            {
                return Language.Text024;
            }
            if (Data == Language.Text525)
            {
                return Language.Text025;
            }
            if (Data == Language.Text526)
            {
                return Language.Text026;
            }
            if (Data == Language.Text527)
            {
                return Language.Text027;  //我的電腦
            }
            if (Data == Language.Text528)
            {
                return Language.Text028;  //滑鼠
            }
            if (Data == Language.Text529)
            {
                return Language.Text029;
            }
            if (Data == Language.Text530)
            {
                return Language.Text030;  //鍵盤
            }
            if (Data == Language.Text531)
            {
                return Language.Text031;
            }
            if (Data == Language.Text532)
            {
                return Language.Text032;
            }
            if (Data == Language.Text533)
            {
                return Language.Text033;
            }
            if (Data == Language.Text534)
            {
                return Language.Text034;
            }
            if (Data == Language.Text535)
            {
                return Language.Text035;
            }
            // Before the first PathText this field reads Profile Switch. A label showing Profile
            // Cycle [+] after an English selection is therefore matched here only once the mirror
            // has been refreshed.
            if (Data == Language.Text536)
            {
                return Language.Text036;
            }
            if (Data == Language.Text537)
            {
                return Language.Text037;
            }
            if (Data == Language.Text538)
            {
                return Language.Text038;
            }
            if (Data == Language.Text539)
            {
                return Language.Text039;
            }
            if (Data == Language.Text540)
            {
                return Language.Text040;
            }
            if (Data == Language.Text541)
            {
                return Language.Text041;
            }
            if (Data == Language.Text542)
            {
                return Language.Text042;
            }
            if (Data == Language.Text543)
            {
                return Language.Text043;
            }
            if (Data == Language.Text544)
            {
                return Language.Text044;
            }
            if (Data == Language.Text545)
            {
                return Language.Text045;
            }
            if (Data == Language.Text546)
            {
                return Language.Text046;
            }
            if (Data == Language.Text547)
            {
                return Language.Text047;
            }
            if (Data == Language.Text548)
            {
                return Language.Text048;
            }
            if (Data == Language.Text549)
            {
                return Language.Text049;
            }
            if (Data == Language.Text550)
            {
                return Language.Text050;
            }
            if (Data == Language.Text551)
            {
                return Language.Text051;
            }
            if (Data == Language.Text552)
            {
                return Language.Text052;
            }
            if (Data == Language.Text553)
            {
                return Language.Text053;
            }
            // Reached with Apply only after PathText has given this field Text054's value; from
            // then on it catches Apply ahead of Text710. Before that, it matches only the
            // uppercase APPLY.
            if (Data == Language.Text554)
            {
                return Language.Text054;
            }
            if (Data == Language.Text555)
            {
                return Language.Text055;
            }

            if (Data == Language.Text556)
            {
                return Language.Text056;
            }
            if (Data == Language.Text557)
            {
                return Language.Text057;
            }
            if (Data == Language.Text558)
            {
                return Language.Text058;
            }
            if (Data == Language.Text559)
            {
                return Language.Text059;
            }
            if (Data == Language.Text560)
            {
                return Language.Text060;
            }
            if (Data == Language.Text561)
            {
                return Language.Text061;
            }
            if (Data == Language.Text562)
            {
                return Language.Text062;
            }
            if (Data == Language.Text563)
            {
                return Language.Text063;
            }
            if (Data == Language.Text564)
            {
                return Language.Text064;
            }
            if (Data == Language.Text565)
            {
                return Language.Text065;
            }
            if (Data == Language.Text566)
            {
                return Language.Text066;
            }
            if (Data == Language.Text567)
            {
                return Language.Text067;
            }
            if (Data == Language.Text568)
            {
                return Language.Text068;
            }
            if (Data == Language.Text569)
            {
                return Language.Text069;
            }
            if (Data == Language.Text570)
            {
                return Language.Text070;
            }

            if (Data == Language.Text571)
            {
                return Language.Text071;
            }
            if (Data == Language.Text572)
            {
                return Language.Text072;
            }
            if (Data == Language.Text573)
            {
                return Language.Text073;
            }
            if (Data == Language.Text574)
            {
                return Language.Text074;
            }
            // While the mirror holds its initial English, Lift Off Distance matches here before
            // Text693 and returns Text075. Any label first set from Text193 is therefore answered
            // from Text075 on the first switch.
            if (Data == Language.Text575)
            {
                return Language.Text075;
            }
            if (Data == Language.Text576)
            {
                return Language.Text076;
            }
            if (Data == Language.Text577)
            {
                return Language.Text077;
            }
            if (Data == Language.Text578)
            {
                return Language.Text078;
            }
            if (Data == Language.Text579)
            {
                return Language.Text079;
            }
            if (Data == Language.Text580)
            {
                return Language.Text080;
            }
            if (Data == Language.Text581)
            {
                return Language.Text081;
            }
            if (Data == Language.Text582)
            {
                return Language.Text082;
            }
            if (Data == Language.Text583)
            {
                return Language.Text083;
            }
            if (Data == Language.Text584)
            {
                return Language.Text084;
            }
            if (Data == Language.Text585)
            {
                return Language.Text085;
            }
            if (Data == Language.Text586)
            {
                return Language.Text086;
            }
            // Matches only the spelling held by this mirror field. A label carrying the other
            // spelling of this word reaches the end of the method and comes back empty.
            if (Data == Language.Text587)
            {
                return Language.Text087;
            }
            if (Data == Language.Text588)
            {
                return Language.Text088;
            }
            if (Data == Language.Text589)
            {
                return Language.Text089;
            }
            if (Data == Language.Text590)
            {
                return Language.Text090;
            }
            if (Data == Language.Text591)
            {
                return Language.Text091;
            }
            if (Data == Language.Text592)
            {
                return Language.Text092;
            }
            if (Data == Language.Text593)
            {
                return Language.Text093;
            }
            if (Data == Language.Text594)
            {
                return Language.Text094;
            }

            if (Data == Language.Text595)
            {
                return Language.Text095;
            }
            if (Data == Language.Text596)
            {
                return Language.Text096;
            }
            if (Data == Language.Text597)
            {
                return Language.Text097;
            }
            if (Data == Language.Text598)
            {
                return Language.Text098;
            }
            if (Data == Language.Text599)
            {
                return Language.Text099;
            }
            if (Data == Language.Text600)
            {
                return Language.Text100;
            }
            if (Data == Language.Text601)
            {
                return Language.Text101;
            }
            if (Data == Language.Text602)
            {
                return Language.Text102;
            }
            if (Data == Language.Text603)
            {
                return Language.Text103;
            }
            if (Data == Language.Text604)
            {
                return Language.Text104;
            }
            if (Data == Language.Text605)
            {
                return Language.Text105;
            }
            if (Data == Language.Text606)
            {
                return Language.Text106;
            }
            if (Data == Language.Text607)
            {
                return Language.Text107;
            }
            if (Data == Language.Text608)
            {
                return Language.Text108;
            }
            if (Data == Language.Text609)
            {
                return Language.Text109;
            }
            if (Data == Language.Text610)
            {
                return Language.Text110;
            }
            if (Data == Language.Text611)
            {
                return Language.Text111;
            }
            if (Data == Language.Text612)
            {
                return Language.Text112;
            }
            if (Data == Language.Text613)
            {
                return Language.Text113;
            }
            if (Data == Language.Text614)
            {
                return Language.Text114;
            }

            if (Data == Language.Text615)
            {
                return Language.Text115;
            }
            if (Data == Language.Text616)
            {
                return Language.Text116;
            }
            if (Data == Language.Text617)
            {
                return Language.Text117;
            }
            if (Data == Language.Text618)
            {
                return Language.Text118;
            }
            if (Data == Language.Text619)
            {
                return Language.Text119;
            }
            if (Data == Language.Text620)
            {
                return Language.Text120;
            }
            if (Data == Language.Text621)
            {
                return Language.Text121;
            }
            if (Data == Language.Text622)
            {
                return Language.Text122;
            }
            if (Data == Language.Text623)
            {
                return Language.Text123;
            }
            if (Data == Language.Text624)
            {
                return Language.Text124;
            }
            if (Data == Language.Text625)
            {
                return Language.Text125;
            }
            if (Data == Language.Text626)
            {
                return Language.Text126;
            }
            if (Data == Language.Text627)
            {
                return Language.Text127;
            }
            if (Data == Language.Text628)
            {
                return Language.Text128;
            }
            if (Data == Language.Text629)
            {
                return Language.Text129;
            }
            if (Data == Language.Text630)
            {
                return Language.Text130;
            }
            if (Data == Language.Text631)
            {
                return Language.Text131;
            }
            if (Data == Language.Text632)
            {
                return Language.Text132;
            }
            if (Data == Language.Text633)
            {
                return Language.Text133;
            }
            if (Data == Language.Text634)
            {
                return Language.Text134;
            }

            // The multi-line warning is matched as one whole string, line breaks included. A
            // control showing only part of it, or the S3 or S61 wording, matches nothing here.
            if (Data == Language.Text635)
            {
                return Language.Text135;
            }
            if (Data == Language.Text636)
            {
                return Language.Text136;
            }
            if (Data == Language.Text637)
            {
                return Language.Text137;
            }
            if (Data == Language.Text638)
            {
                return Language.Text138;
            }
            if (Data == Language.Text639)
            {
                return Language.Text139;
            }

            if (Data == Language.Text640)
            {
                return Language.Text140;
            }
            if (Data == Language.Text641)
            {
                return Language.Text141;
            }
            if (Data == Language.Text642)
            {
                return Language.Text142;
            }

            if (Data == Language.Text643)
            {
                return Language.Text143;
            }
            if (Data == Language.Text644)
            {
                return Language.Text144;
            }
            if (Data == Language.Text645)
            {
                return Language.Text145;
            }
            if (Data == Language.Text646)
            {
                return Language.Text146;
            }
            if (Data == Language.Text647)
            {
                return Language.Text147;
            }
            if (Data == Language.Text648)
            {
                return Language.Text148;
            }
            if (Data == Language.Text649)
            {
                return Language.Text149;
            }
            if (Data == Language.Text650)
            {
                return Language.Text150;
            }
            if (Data == Language.Text651)
            {
                return Language.Text151;
            }
            if (Data == Language.Text652)
            {
                return Language.Text152;
            }
            if (Data == Language.Text653)
            {
                return Language.Text153;
            }
            if (Data == Language.Text654)
            {
                return Language.Text154;
            }
            if (Data == Language.Text655)
            {
                return Language.Text155;
            }
            if (Data == Language.Text656)
            {
                return Language.Text156;
            }
            if (Data == Language.Text657)
            {
                return Language.Text157;
            }
            if (Data == Language.Text658)
            {
                return Language.Text158;
            }
            if (Data == Language.Text659)
            {
                return Language.Text159;
            }

            if (Data == Language.Text660)
            {
                return Language.Text160;
            }
            if (Data == Language.Text661)
            {
                return Language.Text161;
            }
            if (Data == Language.Text662)
            {
                return Language.Text162;
            }
            if (Data == Language.Text663)
            {
                return Language.Text163;
            }
            if (Data == Language.Text664)
            {
                return Language.Text164;
            }
            if (Data == Language.Text665)
            {
                return Language.Text165;
            }
            if (Data == Language.Text666)
            {
                return Language.Text166;
            }
            if (Data == Language.Text667)
            {
                return Language.Text167;
            }
            // Text663 is tested first, but Middle without the trailing space does not equal this
            // field. Only the spaced string reaches this branch while the English texts are
            // current.
            if (Data == Language.Text668)
            {
                return Language.Text168;
            }

            if (Data == Language.Text669)
            {
                return Language.Text169;
            }
            if (Data == Language.Text670)
            {
                return Language.Text170;
            }

            if (Data == Language.Text671)
            {
                return Language.Text171;
            }
            if (Data == Language.Text672)
            {
                return Language.Text172;
            }
            if (Data == Language.Text673)
            {
                return Language.Text173;
            }
            if (Data == Language.Text674)
            {
                return Language.Text174;
            }
            if (Data == Language.Text675)
            {
                return Language.Text175;
            }
            if (Data == Language.Text676)
            {
                return Language.Text176;
            }
            if (Data == Language.Text677)
            {
                return Language.Text177;
            }

            if (Data == Language.Text678)
            {
                return Language.Text178;
            }
            if (Data == Language.Text679)
            {
                return Language.Text179;
            }
            if (Data == Language.Text680)
            {
                return Language.Text180;
            }

            if (Data == Language.Text681)
            {
                return Language.Text181;
            }
            if (Data == Language.Text682)
            {
                return Language.Text182;
            }

            if (Data == Language.Text683)
            {
                return Language.Text183;
            }

            if (Data == Language.Text684)
            {
                return Language.Text184;
            }
            if (Data == Language.Text685)
            {
                return Language.Text185;
            }

            if (Data == Language.Text686)
            {
                return Language.Text186;
            }

            if (Data == Language.Text687)
            {
                return Language.Text187;
            }
            if (Data == Language.Text688)
            {
                return Language.Text188;
            }

            if (Data == Language.Text689)
            {
                return Language.Text189;
            }
            // LOW and Text664's Low are different strings under ordinal comparison, so neither
            // branch captures the other's label. After a Chinese switch they become 低 and 弱, which
            // still differ.
            if (Data == Language.Text690)
            {
                return Language.Text190;
            }

            // After a Chinese switch Text663 and Text691 both hold 中, and Text663 is tested
            // earlier. A 中 label never reaches this branch until a later switch gives the two
            // fields different texts.
            if (Data == Language.Text691)
            {
                return Language.Text191;
            }
            if (Data == Language.Text692)
            {
                return Language.Text192;
            }
            if (Data == Language.Text693)
            {
                return Language.Text193;
            }

            if (Data == Language.Text694)
            {
                return Language.Text194;
            }
            if (Data == Language.Text695)
            {
                return Language.Text195;
            }

            if (Data == Language.Text696)
            {
                return Language.Text196;
            }

            if (Data == Language.Text697)
            {
                return Language.Text197;
            }

            if (Data == Language.Text698)
            {
                return Language.Text198;
            }

            if (Data == Language.Text699)
            {
                return Language.Text199;
            }

            if (Data == Language.Text700)
            {
                return Language.Text200;
            }

            if (Data == Language.Text701)
            {
                return Language.Text201;
            }

            if (Data == Language.Text702)
            {
                return Language.Text202;
            }

            if (Data == Language.Text703)
            {
                return Language.Text203;
            }
            if (Data == Language.Text704)
            {
                return Language.Text204;
            }
            // Text705 and Text706 hold the same text in every language case here. Both branches
            // return a string equal to Data, so controls showing them keep their text across a
            // switch.
            if (Data == Language.Text705)
            {
                return Language.Text205;
            }

            if (Data == Language.Text706)
            {
                return Language.Text206;
            }
            if (Data == Language.Text707)
            {
                return Language.Text207;
            }

            if (Data == Language.Text708)
            {
                return Language.Text208;
            }

            // CANCEL and Text589's Cancel stay apart in English. In Chinese both mirror fields
            // become 取消 and Text589 comes first, so a later switch returns Text089 for either
            // label; in English that reads Cancel rather than CANCEL.
            if (Data == Language.Text709)
            {
                return Language.Text209;
            }

            if (Data == Language.Text710)
            {
                return Language.Text210;
            }

            if (Data == Language.Text711)
            {
                return Language.Text211;
            }

            if (Data == Language.Text712)
            {
                return Language.Text212;
            }

            if (Data == Language.Text713)
            {
                return Language.Text213;
            }

            if (Data == Language.Text714)
            {
                return Language.Text214;
            }
            if (Data == Language.Text715)
            {
                return Language.Text215;
            }

            if (Data == Language.Text716)
            {
                return Language.Text216;
            }
            if (Data == Language.Text717)
            {
                return Language.Text217;
            }

            if (Data == Language.Text718)
            {
                return Language.Text218;
            }
            if (Data == Language.Text719)
            {
                return Language.Text219;
            }

            if (Data == Language.Text720)
            {
                return Language.Text220;
            }

            if (Data == Language.Text721)
            {
                return Language.Text221;
            }

            if (Data == Language.Text722)
            {
                return Language.Text222;
            }

            if (Data == Language.Text723)
            {
                return Language.Text223;
            }
            if (Data == Language.Text724)
            {
                return Language.Text224;
            }
            if (Data == Language.Text725)
            {
                return Language.Text225;
            }
            if (Data == Language.Text726)
            {
                return Language.Text226;
            }

            if (Data == Language.Text727)
            {
                return Language.Text227;
            }
            if (Data == Language.Text728)
            {
                return Language.Text228;
            }

            if (Data == Language.Text729)
            {
                return Language.Text229;
            }

            if (Data == Language.Text730)
            {
                return Language.Text230;
            }
            if (Data == Language.Text731)
            {
                return Language.Text231;
            }
            if (Data == Language.Text732)
            {
                return Language.Text232;
            }
            // LOADING has no lowercase twin in the mirror. It translates to 讀取中 on a switch to
            // Chinese and back to LOADING on the return, provided PathText ran in between.
            if (Data == Language.Text733)
            {
                return Language.Text233;
            }

            if (Data == Language.Text734)
            {
                return Language.Text234;
            }

            if (Data == Language.Text735)
            {
                return Language.Text235;
            }

            if (Data == Language.Text736)
            {
                return Language.Text236;
            }
            if (Data == Language.Text737)
            {
                return Language.Text237;
            }

            if (Data == Language.Text738)
            {
                return Language.Text238;
            }
            if (Data == Language.Text739)
            {
                return Language.Text239;
            }
            if (Data == Language.Text740)
            {
                return Language.Text240;
            }
            if (Data == Language.Text741)
            {
                return Language.Text241;
            }

            if (Data == Language.Text742)
            {
                return Language.Text242;
            }
            if (Data == Language.Text743)
            {
                return Language.Text243;
            }
            if (Data == Language.Text744)
            {
                return Language.Text244;
            }
            if (Data == Language.Text745)
            {
                return Language.Text245;
            }

            // Reached when no mirror field equals Data. That covers a text the user typed, such as
            // a macro name, a string from another list such as the S series, and null, since ==
            // between null and these non-null fields is false. The result is an empty string
            // rather than Data, so a caller that wants to keep texts it cannot translate must test
            // for empty before assigning.
            return "";
        }

        /// <summary>
        /// Among the members shown, only LanguageSelect reads or writes this field. Each call
        /// rebuilds it from the hive, and it ends holding the deepest key, so no choice passes from
        /// one call to the next through it.
        /// </summary>
        private static Microsoft.Win32.RegistryKey Regkey;
        /// <summary>
        /// Copies each Text000-series field into its mirror, so the mirror equals the texts now in
        /// force. It must run after ReturnToolTipMultiLan has handled the visible strings of a
        /// switch. Run earlier, the mirror already holds the new language, the old strings on
        /// screen match nothing, and each comes back empty. Skipped, the next switch compares
        /// screen texts in the new language against a mirror still in the old one.
        /// </summary>
        internal static void PathText()
        {
            // Each line only assigns a string reference. Calling it twice in a row leaves the same
            // state, and it also copies fields that the language cases set to identical texts in
            // both languages.
            Text500 = Text000;
            Text501 = Text001;
            Text502 = Text002;
            Text503 = Text003;
            Text504 = Text004;
            Text505 = Text005;
            Text506 = Text006;
            Text507 = Text007;
            Text508 = Text008;
            Text509 = Text009;
            Text510 = Text010;
            Text511 = Text011;
            Text512 = Text012;
            Text513 = Text013;
            Text514 = Text014;
            Text515 = Text015;
            Text516 = Text016;
            Text517 = Text017;
            Text518 = Text018;
            Text519 = Text019;
            Text520 = Text020;
            Text521 = Text021;
            Text522 = Text022;
            Text523 = Text023;
            Text524 = Text024;
            Text525 = Text025;
            Text526 = Text026;
            Text527 = Text027;
            Text528 = Text028;
            Text529 = Text029;
            Text530 = Text030;
            Text531 = Text031;
            Text532 = Text032;
            Text533 = Text033;
            Text534 = Text034;
            Text535 = Text035;
            Text536 = Text036;
            Text537 = Text037;
            Text538 = Text038;
            Text539 = Text039;
            Text540 = Text040;
            Text541 = Text041;
            Text542 = Text042;
            Text543 = Text043;
            Text544 = Text044;
            Text545 = Text045;
            Text546 = Text046;
            Text547 = Text047;
            Text548 = Text048;
            Text549 = Text049;
            Text550 = Text050;
            Text551 = Text051;
            Text552 = Text052;
            Text553 = Text053;
            Text554 = Text054;
            Text555 = Text055;
            Text556 = Text056;
            Text557 = Text057;
            Text558 = Text058;
            Text559 = Text059;
            Text560 = Text060;
            Text561 = Text061;
            Text562 = Text062;
            Text563 = Text063;
            Text564 = Text064;
            Text565 = Text065;
            Text566 = Text066;
            Text567 = Text067;
            Text568 = Text068;
            Text569 = Text069;
            Text570 = Text070;
            Text571 = Text071;
            Text572 = Text072;
            Text573 = Text073;
            Text574 = Text074;
            Text575 = Text075;
            Text576 = Text076;
            Text577 = Text077;
            Text578 = Text078;
            Text579 = Text079;
            Text580 = Text080;
            Text581 = Text081;
            Text582 = Text082;
            Text583 = Text083;
            Text584 = Text084;
            Text585 = Text085;
            Text586 = Text086;
            Text587 = Text087;
            Text588 = Text088;
            Text589 = Text089;
            Text590 = Text090;
            Text591 = Text091;
            Text592 = Text092;
            Text593 = Text093;
            Text594 = Text094;
            Text595 = Text095;
            Text596 = Text096;
            Text597 = Text097;
            Text598 = Text098;
            Text599 = Text099;
            Text600 = Text100;
            Text601 = Text101;
            Text602 = Text102;
            Text603 = Text103;
            Text604 = Text104;
            Text605 = Text105;
            Text606 = Text106;
            Text607 = Text107;
            Text608 = Text108;
            Text609 = Text109;
            Text610 = Text110;
            Text611 = Text111;
            Text612 = Text112;
            Text613 = Text113;
            Text614 = Text114;
            Text615 = Text115;
            Text616 = Text116;
            Text617 = Text117;
            Text618 = Text118;
            Text619 = Text119;
            Text620 = Text120;
            Text621 = Text121;
            Text622 = Text122;
            Text623 = Text123;
            Text624 = Text124;
            Text625 = Text125;
            Text626 = Text126;
            Text627 = Text127;
            Text628 = Text128;
            Text629 = Text129;
            Text630 = Text130;
            Text631 = Text131;
            Text632 = Text132;
            Text633 = Text133;
            Text634 = Text134;
            Text635 = Text135;
            Text636 = Text136;
            Text637 = Text137;
            Text638 = Text138;
            Text639 = Text139;
            Text640 = Text140;
            Text641 = Text141;
            Text642 = Text142;
            Text643 = Text143;
            Text644 = Text144;
            Text645 = Text145;
            Text646 = Text146;
            Text647 = Text147;
            Text648 = Text148;
            Text649 = Text149;
            Text650 = Text150;
            Text651 = Text151;
            Text652 = Text152;
            Text653 = Text153;
            Text654 = Text154;
            Text655 = Text155;
            Text656 = Text156;
            Text657 = Text157;
            Text658 = Text158;
            Text659 = Text159;

            // The copy continues in the same numeric pairing. A field added to either series needs
            // a line here, a branch in ReturnToolTipMultiLan and an assignment in each language
            // case, or its translation falls out of step.
            Text660 = Text160;
            Text661 = Text161;
            Text662 = Text162;
            Text663 = Text163;
            Text664 = Text164;
            Text665 = Text165;
            Text666 = Text166;
            Text667 = Text167;
            Text668 = Text168;
            Text669 = Text169;
            Text670 = Text170;
            Text671 = Text171;
            Text672 = Text172;
            Text673 = Text173;
            Text674 = Text174;
            Text675 = Text175;
            Text676 = Text176;
            Text677 = Text177;
            Text678 = Text178;
            Text679 = Text179;
            Text680 = Text180;

            Text681 = Text181;
            Text682 = Text182;
            Text683 = Text183;
            Text684 = Text184;
            Text685 = Text185;
            Text686 = Text186;
            Text687 = Text187;
            Text688 = Text188;
            Text689 = Text189;
            Text690 = Text190;
            Text691 = Text191;
            Text692 = Text192;
            Text693 = Text193;
            Text694 = Text194;
            Text695 = Text195;

            Text696 = Text196;
            Text697 = Text197;
            Text698 = Text198;
            Text699 = Text199;
            Text700 = Text200;

            Text701 = Text201;
            Text702 = Text202;
            Text703 = Text203;
            Text704 = Text204;
            Text705 = Text205;
            Text706 = Text206;
            Text707 = Text207;
            Text708 = Text208;
            Text709 = Text209;
            Text710 = Text210;
            Text711 = Text211;
            Text712 = Text212;
            Text713 = Text213;
            Text714 = Text214;
            Text715 = Text215;
            Text716 = Text216;
            Text717 = Text217;
            Text718 = Text218;
            Text719 = Text219;
            Text720 = Text220;

            Text721 = Text221;
            Text722 = Text222;
            Text723 = Text223;
            Text724 = Text224;
            Text725 = Text225;
            Text726 = Text226;
            Text727 = Text227;
            Text728 = Text228;
            Text729 = Text229;
            Text730 = Text230;
            Text731 = Text231;
            Text732 = Text232;
            Text733 = Text233;
            Text734 = Text234;

            // Text735 pairs with Text235, VERSION in English and 版本 in Chinese. Like every line
            // here, it goes from the current series to the mirror and never the other way.
            Text735 = Text235;

            Text736 = Text236;
            Text737 = Text237;
            Text738 = Text238;
            Text739 = Text239;
            Text740 = Text240;
            Text741 = Text241;
            Text742 = Text242;
            Text743 = Text243;
            Text744 = Text244;
            // Text745 is the last mirrored field. SelectMouse, EXIT and every field outside the
            // two numbered series have no mirror and are not copied.
            Text745 = Text245;

        }
    }
}
