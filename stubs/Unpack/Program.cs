// Stand-in for the outside archive unpacker "Gibbed.Duels.Unpack.exe <file.wad> <folder>":
// restores the files that the Pack stand-in wrote into the archive into the folder.
using System.Runtime.CompilerServices;
using ICSharpCode.SharpZipLib.Zip;

namespace Stubs
{
    static class Program
    {
        static void Main(string[] args)
        {
            Libraries.LoadBesideProgram();
            Unpack(args[0], args[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Unpack(string file, string folder)
        {
            new FastZip().ExtractZip(file, folder, null);
        }
    }
}
