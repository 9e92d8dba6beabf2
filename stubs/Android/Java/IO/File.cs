// Stand-in for Java.IO.File of Mono.Android: a path on the host's disk.
namespace Java.IO
{
    public partial class File : Java.Lang.Object
    {
        public File(string path)
        {
            AbsolutePath = System.IO.Path.GetFullPath(path);
        }

        public string AbsolutePath { get; }
    }
}
