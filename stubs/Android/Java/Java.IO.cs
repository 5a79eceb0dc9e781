// Stand-in for Mono.Android's Java.IO and Java.Util: files are this machine's files.
using System.IO;
using System.Threading.Tasks;

namespace Java.IO
{
    /// <summary>
    /// A path, as java.io.File names one. Space figures are those of the disk that holds the path,
    /// and 0 when the path does not exist, as in Java.
    /// </summary>
    public class File : Java.Lang.Object
    {
        public File(string pathname)
        {
            Path = pathname;
        }

        public File(File parent, string child) : this(System.IO.Path.Combine(parent.Path, child))
        {
        }

        public string Path { get; }

        public long TotalSpace => Exists ? new DriveInfo(Path).TotalSize : 0;

        public long UsableSpace => Exists ? new DriveInfo(Path).AvailableFreeSpace : 0;

        private bool Exists => System.IO.File.Exists(Path) || Directory.Exists(Path);

        /// <summary>
        /// Creates the folder and any missing parents; false when it already exists.
        /// </summary>
        public bool Mkdirs()
        {
            if (Exists)
            {
                return false;
            }

            Directory.CreateDirectory(Path);
            return true;
        }

        /// <summary>
        /// Creates an empty file; false when it already exists.
        /// </summary>
        public bool CreateNewFile()
        {
            if (Exists)
            {
                return false;
            }

            System.IO.File.Create(Path).Dispose();
            return true;
        }
    }

    public class FileOutputStream : Java.Lang.Object
    {
        private readonly FileStream _stream;

        public FileOutputStream(File file)
        {
            _stream = new FileStream(file.Path, FileMode.Create, FileAccess.Write);
        }

        public Task WriteAsync(byte[] buffer) => _stream.WriteAsync(buffer, 0, buffer.Length);

        protected override void Dispose(bool disposing)
        {
            _stream.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace Java.Util
{
    // OutOfStockTaskView imports this namespace but uses nothing from it.
    internal static class NamespaceMarker
    {
    }
}
