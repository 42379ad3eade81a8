// Stand-in for net.sf.mpxj.SubProject: the file of an inserted project.
namespace net.sf.mpxj
{
    public class SubProject : java.lang.Object
    {
        private readonly string _fullPath;

        internal SubProject(string fullPath)
        {
            _fullPath = fullPath;
        }

        public string getFullPath()
        {
            return _fullPath;
        }
    }
}
