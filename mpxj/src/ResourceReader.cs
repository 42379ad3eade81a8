namespace mpxj
{
	internal class ResourceReader
	{
		public ResourceReader()
		{
			_ResourcePropertyReaderList = new ResourcePropertyReaderList();
		}

		/// <summary>
		/// Returns every resource read from the file except those with unique ID 0, and registers
		/// each one with the finder bag.
		/// </summary>
		public pelnotec.Set<pelnotec.Resource> Read(net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.Set<pelnotec.Resource> returnValue = new pelnotec.Set<pelnotec.Resource>();

			java.util.List listOfAllMPXJResources = aMPXJProjectFile.getAllResources();
			java.util.ListIterator listIterator = listOfAllMPXJResources.listIterator();
			while (listIterator.hasNext())
			{
				net.sf.mpxj.Resource mpxjResource = listIterator.next() as net.sf.mpxj.Resource;

				// The unique ID is cast to a number and unboxed, so a resource without a unique ID
				// would fail here.
				int mpxjID = ((java.lang.Number) mpxjResource.getUniqueID()).intValue();
				// Resources with unique ID 0 are skipped entirely: not read, returned or
				// registered.
				if (mpxjID != 0)
				{
					// Create the PELNOTEC% Resource
					pelnotec.Resource pelnotecResource = new pelnotec.Resource();
					
					// read MPXJ data from source and write to PELNOTEC resource
					foreach (ResourcePropertyReader resourcePropertyReader in _ResourcePropertyReaderList)
						resourcePropertyReader.Read(mpxjResource, pelnotecResource, aMPXJProjectFile, aProject, aFinderBag);
					
					// Construct the project resource object, and link it to the MPXJ-based project object
					pelnotecResource.Project = new pelnotec.ResourceProject(aProject);
					
					// put the PELNOTEC resource into the return list
					returnValue.Add(pelnotecResource);
					
					// put the PELNOTEC resource into the finder bag so we can find it as we discover its associations
					aFinderBag.ResourceFinder.Add(pelnotecResource);
				}
			}

			return returnValue;
		}

		private ResourcePropertyReaderList _ResourcePropertyReaderList;
	}
}
