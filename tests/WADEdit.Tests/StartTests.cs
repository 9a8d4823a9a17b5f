/*
 * Checks the first start: building the form alone creates the WADs folder and writes ten tool
 * files into bin, each equal byte for byte to the resource of matching name.
 */
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace WADEdit.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void FirstStartCreatesWadsAndWritesTheToolsIntoBin()
        {
            string bin = Path.Combine(Application.StartupPath, "bin");
            // bin is removed first, so the files found afterwards must have been written by this
            // construction.
            if (Directory.Exists(bin)) Directory.Delete(bin, true);
            using (new Form1()) { }
            Assert.True(Directory.Exists(Wads));
            ResourceManager resources = new ResourceManager("WADEdit.Properties.Resources", typeof(Form1).Assembly);
            // Pairs each file name with its resource name, which swaps dots for underscores.
            string[,] tools = {
                { "Gibbed.Duels.Pack.exe", "Gibbed_Duels_Pack" }, { "Gibbed.Duels.Unpack.exe", "Gibbed_Duels_Unpack" },
                { "Gibbed.Duels.TdxConvert.exe", "Gibbed_Duels_TdxConvert" }, { "Gibbed.Duels.FileFormats.dll", "Gibbed_Duels_FileFormats" },
                { "Gibbed.IO.dll", "Gibbed_IO" }, { "Gibbed.Squish.dll", "Gibbed_Squish" },
                { "ICSharpCode.SharpZipLib.dll", "ICSharpCode_SharpZipLib" }, { "NDesk.Options.dll", "NDesk_Options" },
                { "squish_32.dll", "squish_32" }, { "squish_64.dll", "squish_64" } };
            Assert.Equal(10, Directory.GetFiles(bin).Length);
            for (int i = 0; i < tools.GetLength(0); i++)
                Assert.Equal((byte[])resources.GetObject(tools[i, 1]), File.ReadAllBytes(Path.Combine(bin, tools[i, 0])));
            // Guards against the comparison passing with two empty arrays.
            Assert.NotEmpty(File.ReadAllBytes(Path.Combine(bin, "Gibbed.Duels.Pack.exe")));
        }
    }
}
