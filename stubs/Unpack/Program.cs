// Stand-in for the outside archive unpacker "Gibbed.Duels.Unpack.exe <file.wad> <folder>":
// restores the files that the Pack stand-in wrote into the archive into the folder.
using ICSharpCode.SharpZipLib.Zip;

namespace Stubs
{
    static class Program
    {
        static void Main(string[] args)
        {
            new FastZip().ExtractZip(args[0], args[1], null);
        }
    }
}
