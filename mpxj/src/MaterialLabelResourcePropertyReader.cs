/*
 * Copies a resource's material label from MPXJ onto the resource. Only a non-empty string is
 * wrapped in ResourceMaterialLabel.
 */
using System;
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class MaterialLabelResourcePropertyReader: ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceMaterialLabel lResourceMaterialLabel = null;
			// Empty and null labels both leave the property null.
			string lMaterialLabel = aMPXJResource.getMaterialLabel();
			
			// The string != operator compares by value and accepts null, so testing against Empty
			// before the null test cannot throw.
			if (lMaterialLabel != String.Empty && lMaterialLabel != null)
			{
				lResourceMaterialLabel = new ResourceMaterialLabel(lMaterialLabel);
			}
			
			aResource.MaterialLabel = lResourceMaterialLabel;
		}
	}
}
