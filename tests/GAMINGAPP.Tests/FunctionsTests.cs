using System.IO;
using MainPage;
using Microsoft.Win32;
using Xunit;

// The program keeps its state in static fields and the registry, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GAMINGAPP.Tests
{
    public class FunctionsTests
    {
        /// <summary>
        /// Mono's registry starts empty: HKCU\Software must exist before the program's walks.
        /// Returns the program's DS300 key, with a stored language so no Windows call is made.
        /// </summary>
        internal static RegistryKey DS300Key(string language = "1033")
        {
            Registry.CurrentUser.CreateSubKey("Software").Close();
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\PELRAVEL\GAMING MOUSE\DS300");
            key.SetValue("Language", language);
            return key;
        }

        [Fact]
        public void LanguageSelectStoresTheChoiceAndPathTextFollowsIt()
        {
            RegistryKey key = DS300Key("1033");
            Language.LanguageSelect(1028);
            Assert.Equal(1028, Language.Lan);
            Assert.Equal("1028", key.GetValue("Language"));
            Language.PathText();
            Assert.Equal(Language.Text000, Language.Text500);
            Assert.NotEqual("Left Click", Language.Text000);

            // 0 keeps the stored choice; English comes back when asked for.
            Language.LanguageSelect(0);
            Assert.Equal(1028, Language.Lan);
            Language.LanguageSelect(1033);
            Language.PathText();
            Assert.Equal("Left Click", Language.Text500);
            Assert.Equal("1033", key.GetValue("Language"));
        }

        [Fact]
        public void KeyboardScanCodesNameLettersShiftSidesAndNothingForUnmappedKeys()
        {
            Assert.Equal(Language.B04, Functions.ReturnKeyboardHScanCode(65, 0x1E, 0, 256));
            // Left Shift is make code 42, right Shift 54; flags 0 is a press.
            Assert.Equal(Language.BE1, Functions.ReturnKeyboardHScanCode(16, 42, 0, 256));
            Assert.Equal(Language.BE5, Functions.ReturnKeyboardHScanCode(16, 54, 0, 256));
            Assert.Equal(new string[2], Functions.ReturnKeyboardHScanCode(7, 0, 0, 256));
        }

        [Fact]
        public void SmallerStringCutsToTheByteLimitAndMarksTheCut()
        {
            Assert.Equal("ABCD...", Functions.SmallerString("ABCDEF", 8));
            Assert.Equal("ABC", Functions.SmallerString("ABC", 8));
        }

        [Fact]
        public void RunAppReadsTheButtonsProgramWithoutStartingIt()
        {
            RegistryKey key = DS300Key();
            key.SetValue("Profile0B3App", Path.Combine(Path.GetTempPath(), "tool.exe"));
            key.SetValue("Profile0B3AppName", "tool");
            key.DeleteValue("Profile1B1App", false);
            key.DeleteValue("Profile1B1AppName", false);

            Assert.Equal(new[] { Path.Combine(Path.GetTempPath(), "tool.exe"), "tool" }, Functions.DS300SRunApp(0, 2, false));
            Assert.Equal(new[] { "", "" }, Functions.DS300SRunApp(1, 0, false));
        }
    }
}
