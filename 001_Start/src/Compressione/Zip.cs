using System.IO;

// Le classi zip usate da Start, sulla libreria SharpZipLib.
namespace Compressione.Zip
{
    public class ZipEntry : ICSharpCode.SharpZipLib.Zip.ZipEntry
    {
        public ZipEntry(string nome) : base(nome) { }
        public ZipEntry(ICSharpCode.SharpZipLib.Zip.ZipEntry entry) : base(entry) { }
    }

    public class ZipInputStream : ICSharpCode.SharpZipLib.Zip.ZipInputStream
    {
        public ZipInputStream(Stream stream) : base(stream) { }
        public new ZipEntry GetNextEntry()
        {
            ICSharpCode.SharpZipLib.Zip.ZipEntry entry = base.GetNextEntry();
            return entry == null ? null : new ZipEntry(entry);
        }
    }

    public class ZipOutputStream : ICSharpCode.SharpZipLib.Zip.ZipOutputStream
    {
        public ZipOutputStream(Stream stream) : base(stream) { }
    }
}
