/*
 * Reads a project with mpxj.Reader from the first entry of ProjectFiles; any later entries are
 * ignored.
 */
using System.Windows;
using GALDEVIOInternal.Objects;

namespace GALDEVIOInternal
{
    public class PELNOTECFactory
    {
        public pelnotec.Project GetProject(ProjectSetItem projectSet)
        {
            mpxj.Reader pReader = new mpxj.Reader();

            return pReader.Read(projectSet.ProjectFiles[0].FileName);
        }
    }
}
