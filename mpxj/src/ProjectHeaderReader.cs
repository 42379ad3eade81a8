/*
 * Builds a fresh pelnotec project header from the MPXJ project header. Each reader in a fixed
 * property-reader list writes its part into the shared header object in list order.
 */
using System;
using net.sf.mpxj;
using pelnotec;

namespace mpxj
{
	internal class ProjectHeaderReader
    {
        /// <summary>
        /// Created once and reused for every Read, so the same readers run for each file.
        /// </summary>
        private ProjectHeaderPropertyReaderList _ProjectHeaderPropertyReaderList;

        public ProjectHeaderReader()
		{
			_ProjectHeaderPropertyReaderList = new ProjectHeaderPropertyReaderList();
		}

        public pelnotec.ProjectHeader Read(String aFileName, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
		{
			pelnotec.ProjectHeader lProjectHeader = new pelnotec.ProjectHeader();

            net.sf.mpxj.ProjectHeader lMPXJProjectHeader = aMPXJProjectFile.getProjectHeader();
			// Each reader gets the file name, both project objects, the source header and the
			// header being built. Later readers see what earlier ones wrote.
			foreach (ProjectHeaderPropertyReader   reader in _ProjectHeaderPropertyReaderList) {
                reader.Read(aFileName, aMPXJProjectFile, aProject, lMPXJProjectHeader, lProjectHeader, aFinderBag);
            }

			return lProjectHeader;
		}
	}
}
