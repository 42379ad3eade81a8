/*
 * Fills the header's project summary resource. It finds the first MPXJ resource whose unique ID is
 * 0, creates a new pelnotec resource and runs every reader in its ResourcePropertyReaderList over
 * it, in list order. Finder data in the FinderBag must already be filled for readers that look
 * things up. If no resource has ID 0, the header is left untouched.
 */
using net.sf.mpxj;

namespace mpxj
{
	internal class SummaryResourceProjectHeaderPropertyReader : ProjectHeaderPropertyReader 
	{
		private ResourcePropertyReaderList _ResourcePropertyReaderList;

		public SummaryResourceProjectHeaderPropertyReader()
		{
			_ResourcePropertyReaderList = new ResourcePropertyReaderList();
		}

		public override void Read(string aFileName, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, net.sf.mpxj.ProjectHeader aMPXJHeader, pelnotec.ProjectHeader aHeader,  pelnotec.FinderBag aFinderBag)
		{
			net.sf.mpxj.Resource r = null;
			java.util.List l = aMPXJProjectFile.getAllResources();
			java.util.ListIterator i = l.listIterator();

			// The loop stops at the first match, so only the earliest resource with ID 0 is used.
			while((i.hasNext()) && (r == null))
			{
				net.sf.mpxj.Resource mr = i.next() as net.sf.mpxj.Resource;

				long id = ((java.lang.Number)mr.getUniqueID()).intValue();
				if( id == 0)
				{
					r = mr;
				}
			}

			if( r != null)
			{
				pelnotec.Resource s = new pelnotec.Resource();

				// Each reader sets its own property on s from r, so the summary resource receives
				// the same conversions as ordinary resources.
				foreach(ResourcePropertyReader rdr in _ResourcePropertyReaderList)
				{
					rdr.Read(r, s, aMPXJProjectFile, aProject, aFinderBag);
				}

				// Set only when a match was found. Otherwise any earlier summary resource stays in
				// place.
				aHeader.ProjectSummaryResource = s;
			}
		}		
	}
}
