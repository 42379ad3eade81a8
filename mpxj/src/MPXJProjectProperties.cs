/*
 * Registers ProjectConnectorType as the one project property type the MPXJ connector supplies.
 */
using pelnotec;

namespace mpxj
{
	internal class MPXJProjectProperties: ProjectProperties
	{
		public MPXJProjectProperties()
		{
			base.Types.Add(typeof(ProjectConnectorType));
		}
	}
}
