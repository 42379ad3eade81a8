/*
 * Copies the Number16 value of an MPXJ resource onto the target resource as a double.
 */
namespace mpxj
{
	internal class Number16ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceNumber16 value = null;

			java.lang.Number xmlValue = aMPXJResource.getNumber16();
			if (xmlValue != null)
			{
				double numberValue = xmlValue.doubleValue();
				// Zero counts as unset, so both a missing number and 0.0 leave Number16 null,
				// while a value such as -4.5 is kept.
				if (numberValue != 0.0)
				{
					value = new pelnotec.ResourceNumber16(numberValue);
				}
			}
			aResource.Number16 = value;
		}
	}
}
