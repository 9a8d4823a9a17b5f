// Stand-in for the outside image converter "Gibbed.Duels.TdxConvert.exe <file>": a .bmp,
// .png or .jpg becomes <name>.tdx beside it, a .tdx becomes <name>.png beside it. This
// stand-in's .tdx holds the width, the height and the 32-bit ARGB pixels, row by row.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Stubs
{
    static class Program
    {
        static void Main(string[] args)
        {
            string file = args[0];
            if (Path.GetExtension(file).ToLower() == ".tdx")
            {
                using (BinaryReader r = new BinaryReader(File.OpenRead(file)))
                using (Bitmap image = new Bitmap(r.ReadInt32(), r.ReadInt32(), PixelFormat.Format32bppArgb))
                {
                    for (int y = 0; y < image.Height; y++)
                        for (int x = 0; x < image.Width; x++)
                            image.SetPixel(x, y, Color.FromArgb(r.ReadInt32()));
                    image.Save(Path.ChangeExtension(file, ".png"), ImageFormat.Png);
                }
            }
            else
            {
                using (Bitmap image = new Bitmap(file))
                using (BinaryWriter w = new BinaryWriter(File.Create(Path.ChangeExtension(file, ".tdx"))))
                {
                    w.Write(image.Width);
                    w.Write(image.Height);
                    for (int y = 0; y < image.Height; y++)
                        for (int x = 0; x < image.Width; x++)
                            w.Write(image.GetPixel(x, y).ToArgb());
                }
            }
        }
    }
}
