// Stand-in for the outside archive packer "Gibbed.Duels.Pack.exe <folder> <file.wad>":
// writes every file under the folder, sub-folders and relative paths kept, into one
// archive, a zip made with SharpZipLib.
using System.Runtime.CompilerServices;
using ICSharpCode.SharpZipLib.Zip;

namespace Stubs
{
    static class Program
    {
        static void Main(string[] args)
        {
            Libraries.LoadBesideProgram();
            Pack(args[0], args[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Pack(string folder, string file)
        {
            new FastZip().CreateZip(file, folder, true, null);
        }
    }
}
