// Stand-in for the outside archive packer "Gibbed.Duels.Pack.exe <folder> <file.wad>":
// writes every file under the folder, sub-folders and relative paths kept, into one
// archive, a zip made with SharpZipLib.
using ICSharpCode.SharpZipLib.Zip;

namespace Stubs
{
    static class Program
    {
        static void Main(string[] args)
        {
            new FastZip().CreateZip(args[1], args[0], true, null);
        }
    }
}
