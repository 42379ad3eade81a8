// Stand-in for java.io.File of the Java runtime: a path name.
namespace java.io
{
    public partial class File : java.lang.Object
    {
        private readonly string _path;

        public File(string path)
        {
            _path = path;
        }

        public string getPath()
        {
            return _path;
        }
    }
}
