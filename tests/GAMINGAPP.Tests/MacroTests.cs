using System.IO;
using System.Linq;
using System.Text;
using MainPage;
using Xunit;

namespace GAMINGAPP.Tests
{
    public class MacroTests
    {
        [Fact]
        public void GetKeyDataNamesKnownCodesAndTheModifiersOnlyWhenAsked()
        {
            Assert.Equal("A", Macro.GetKeyData(0x04, false)[0]);
            Assert.Equal("", Macro.GetKeyData(0x00, false)[0]);
            // 70 hex is F21 in a key combination and L-Ctrl as the rapid-fire key.
            Assert.Equal("F21", Macro.GetKeyData(0x70, false)[0]);
            Assert.Equal("L-Ctrl", Macro.GetKeyData(0x70, true)[0]);
        }

        [Fact]
        public void LoadMacroFileBuildsTheButtonBlockFromTheEditorsFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            // As macrodatasave writes it: two steps and a closing empty line.
            File.WriteAllLines(folder + "Jump.mcm", new string[] { "Press,A,0204,0", "Release,A,0204,300", null });

            byte[] data = Macro.loadmacrofile("Jump.mcm", folder);

            Assert.Equal(512, data.Length);
            Assert.Equal(8, data[5]);
            Assert.Equal("Jump", Encoding.Unicode.GetString(data, 6, data[5]));
            Assert.Equal(2, data[0]);
            Assert.Equal(Define.RepeatCount - 1, data[1]);
            Assert.Equal(new byte[] { 0x02, 0x04, 0, 0, 0x02, 0x84, 0x01, 0x2C, 0 }, data.Skip(52).Take(9).ToArray());
            Directory.Delete(folder, true);
        }

        [Fact]
        public void LoadMacroFileGivesAnEmptyBlockForAMissingFile()
        {
            Assert.Equal(new byte[512], Macro.loadmacrofile("None.mcm", Path.GetTempPath()));
        }
    }
}
