/*
 * Reads the header's last-saved date, converts it through JavaDate and stores it as the pelnotec
 * header's last modification date. It stores null when there is no saved date.
 */
using net.sf.mpxj;

namespace mpxj
{
	internal class LastModificationDateProjectHeaderPropertyReader : ProjectHeaderPropertyReader
	{
		public override void Read(string aFileName, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, net.sf.mpxj.ProjectHeader aMPXJHeader,	pelnotec.ProjectHeader aHeader, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ProjectHeaderLastModificationDate pt = null;

			java.util.Date d1 = aMPXJHeader.getLastSaved();
			if( d1 != null)
			{
				JavaDate id1 = new JavaDate(d1);
				pt = new pelnotec.ProjectHeaderLastModificationDate(id1.Value);
			}

			// Always assigned, so a missing date clears any value set earlier on the header.
			aHeader.LastModificationDate = pt;
		}
	}
}
