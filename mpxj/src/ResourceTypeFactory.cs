/*
 * Converts MPXJ's numeric resource type into a pelnotec resource type.
 */
using net.sf.mpxj;
using pelnotec.resourcetype;
using Enumeration=pelnotec.resourcetype.Enumeration;

namespace mpxj
{
	internal class ResourceTypeFactory
	{
		public Enumeration Make(net.sf.mpxj.ResourceType aResourceType)
		{
			// For example, value 2 gives CostResource. Values other than 0, 1 or 2 return null.
			switch (aResourceType.getValue())
			{
				case 0:
					return new MaterialResource();
				case 1:
					return new WorkResource();
				case 2:
					return new CostResource();
				default:
					return null;
			}
		}
	}
}
