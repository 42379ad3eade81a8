/*
 * Sets the project header's FileName from the given file name string, wrapping it first in a
 * pelnotec.File.FileName and then in a ProjectHeaderFileName.
 */
using System;
using net.sf.mpxj;
namespace mpxj
{
    class FileNameProjectHeaderPropertyReader : ProjectHeaderPropertyReader
    {
        public override void Read(String aFileName, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, ProjectHeader aMPXJHeader, pelnotec.ProjectHeader aHeader, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ProjectHeaderFileName projectHeaderFileName = null;
            // An empty string yields a null FileName on the header; any other string is wrapped.
            if (aFileName != System.String.Empty)
            {

                pelnotec.File.FileName file = new pelnotec.File.FileName(aFileName);
                projectHeaderFileName = new pelnotec.ProjectHeaderFileName(file);
            }
            aHeader.FileName = projectHeaderFileName;
        }
    }
}
