using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace MainPage
{
    /// <summary>
    /// Macro recording and the macro block of a button. A step's Type is its device code as four
    /// hex digits: the action type of LoadKey (01 mouse, 02 keyboard) and then the button bit or
    /// the key code of the Language tables, so "0204" is the key A and "0101" the left button.
    /// </summary>
    internal static class Macro
    {
        internal class Macrox
        {
            public string No { get; set; }
            public string Action { get; set; }
            public string Button { get; set; }
            public string Type { get; set; }
            public string Delay { get; set; }
        }

        internal static List<Macrox> MacroList = new List<Macrox>();
        /// <summary>
        /// Number given to the next recorded step.
        /// </summary>
        internal static int MacroCount = 1;
        static int LastTick = Environment.TickCount;

        /// <summary>
        /// The delay of the next recorded step counts from here.
        /// </summary>
        internal static void initKeyDatax()
        {
            LastTick = Environment.TickCount;
        }

        /// <summary>
        /// Turns one WM_INPUT key or mouse-button event into a step. Any other event, and a key
        /// the Language tables do not name, gives a Macrox whose No is null.
        /// </summary>
        internal static Macrox RecordMacro(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            Macrox Step = new Macrox();
            ArrayList[] RawData = Functions.GetRawData(lParam);
            int Code = 0;
            if (Convert.ToInt32(RawData[0][1]) == 1)
            {
                string[] keycode = Functions.ReturnKeyboardHScanCode(Convert.ToInt16(RawData[2][5]), Convert.ToInt16(RawData[2][2]), Convert.ToInt32(RawData[2][1]), Convert.ToInt32(RawData[2][3]));
                if (keycode[0] == null)
                {
                    return Step;
                }
                // Flags bit 0 is a key release. Release codes of the tables (code + 80 hex) are
                // kept as the press code: the Action tells the release.
                Step.Action = (Convert.ToInt32(RawData[2][1]) & 1) == 1 ? Language.S76 : Language.S75;
                Step.Button = keycode[0];
                Code = 0x0200 + (Convert.ToInt32(keycode[1], 16) & 0x7F);
            }
            else if (Convert.ToInt32(RawData[0][1]) == 0)
            {
                // usButtonFlags: bit 2n is button n down, bit 2n+1 button n up. The buttons are
                // left, right, middle, back and forward, with the bits of LoadKey's mouse codes.
                int Flags = Convert.ToInt32(RawData[1][1]);
                string[] Names = new string[] { Language.Text500, Language.Text501, Language.Text502, Language.Text504, Language.Text503 };
                for (int i = 0; i < Names.Length; i++)
                {
                    if ((Flags & (3 << (2 * i))) != 0)
                    {
                        Step.Action = (Flags & (1 << (2 * i))) != 0 ? Language.S75 : Language.S76;
                        Step.Button = Names[i];
                        Code = 0x0100 + (1 << i);
                        break;
                    }
                }
                if (Step.Button == null)
                {
                    return Step;
                }
            }
            else
            {
                return Step;
            }
            Step.Type = string.Format("{0:X4}", Code);
            Step.Delay = (Environment.TickCount - LastTick).ToString();
            LastTick = Environment.TickCount;
            Step.No = MacroCount.ToString();
            MacroCount++;
            return Step;
        }

        /// <summary>
        /// Returns the Language table entry [name, code] of a key code, or "" in [0] for a code
        /// no table names. Codes 70-77 hex are F21 to Keyboard Select, or with Modifier the
        /// modifier keys BE0 to BE7 that carry those codes.
        /// </summary>
        internal static string[] GetKeyData(byte code, bool Modifier)
        {
            // The table fields are named after their codes, e.g. B2C holds "2C".
            string Name = "B" + code.ToString("X2");
            if (Modifier && code >= 0x70 && code <= 0x77)
            {
                Name = "BE" + (code - 0x70);
            }
            FieldInfo Field = typeof(Language).GetField(Name, BindingFlags.Static | BindingFlags.NonPublic);
            if (Field == null)
            {
                return new string[] { "", "" };
            }
            return (string[])Field.GetValue(null);
        }

        /// <summary>
        /// Builds the 512-byte block of a macro button from an .mcm file: [0] step count, [1]
        /// repeat count minus one, [5] name length in bytes, [6..51] the UTF-16 name, then from
        /// [52] up to 115 steps of four bytes: action type, code (+ 80 hex on a release), delay in
        /// ms high and low byte. A missing file gives an empty block.
        /// </summary>
        internal static byte[] loadmacrofile(string file, string folder)
        {
            byte[] Data = new byte[512];
            if (!File.Exists(folder + file))
            {
                return Data;
            }
            string[] Lines = File.ReadAllLines(folder + file);
            byte[] Name = Encoding.Unicode.GetBytes(Path.GetFileNameWithoutExtension(file));
            int Length = Math.Min(Name.Length, 46);
            Data[1] = (byte)(Define.RepeatCount - 1);
            Data[5] = (byte)Length;
            Array.Copy(Name, 0, Data, 6, Length);
            int Count = 0;
            for (int i = 0; i < Lines.Length && Count < 115; i++)
            {
                // Lines are "Action,Button,Type,Delay"; the file ends with an empty line. Type and
                // Delay are read from the end, as the key "," adds a field.
                string[] MData = Lines[i].Split(',');
                if (MData.Length < 4)
                {
                    continue;
                }
                int Code = Convert.ToInt32(MData[MData.Length - 2], 16);
                int Delay = Convert.ToInt32(MData[MData.Length - 1]);
                Data[52 + 4 * Count] = (byte)(Code >> 8);
                Data[53 + 4 * Count] = (byte)(MData[0] == Language.S76 ? (Code & 0x7F) | 0x80 : Code & 0x7F);
                Data[54 + 4 * Count] = (byte)(Delay >> 8);
                Data[55 + 4 * Count] = (byte)Delay;
                Count++;
            }
            Data[0] = (byte)Count;
            return Data;
        }
    }
}
