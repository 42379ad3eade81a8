/*
 * Copies a resource's notes from MPXJ as RichText onto the resource. Null or empty notes assign
 * null, so no empty RichText is created.
 */
using System;
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class NotesResourcePropertyReader: ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceNotes lResourceNotes = null;
			string lNotes = aMPXJResource.getNotes();
			
			if (lNotes != String.Empty && lNotes != null)
			{
				lResourceNotes = new ResourceNotes(new RichText(lNotes));
			}
			
			aResource.Notes = lResourceNotes;
		}
	}
}
