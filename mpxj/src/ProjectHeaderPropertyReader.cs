/*
 * Abstract contract that each project header reader implements to fill one part of the pelnotec
 * header from the MPXJ header.
 */
using net.sf.mpxj;

namespace mpxj
{
	internal abstract class ProjectHeaderPropertyReader
	{
		public abstract void Read(string aFileName, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, net.sf.mpxj.ProjectHeader aMPXJHeader,	pelnotec.ProjectHeader aHeader, pelnotec.FinderBag aFinderBag);
	}
}
