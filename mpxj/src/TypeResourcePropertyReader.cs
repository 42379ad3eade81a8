/*
 * Converts a resource's MPXJ type through ResourceTypeFactory and assigns the wrapped result. A
 * null MPXJ type assigns null.
 */
using System;
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class TypeResourcePropertyReader: ResourcePropertyReader
	{
		public TypeResourcePropertyReader()
		{
			_Factory = new ResourceTypeFactory();
		}
		
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			pelnotec.ResourceType lResourceType = null;
			net.sf.mpxj.ResourceType lType = aMPXJResource.getType();
			
			if (lType != null)
			{
				// The factory returns null for unrecognised values. Such a value still produces a
				// ResourceType wrapping null, not a null property.
				lResourceType = new pelnotec.ResourceType(_Factory.Make(lType));
			}
			
			aResource.Type = lResourceType;
		}
		
		/// <summary>
		/// Created once in the constructor and reused on every Read.
		/// </summary>
		private ResourceTypeFactory _Factory;
	}
}
