// Stand-in for net.sf.mpxj.reader.ProjectReader: what a schedule file reader offers.
namespace net.sf.mpxj.reader
{
    public interface ProjectReader
    {
        ProjectFile read(string fileName);

        ProjectFile read(java.io.File file);
    }
}
