/*
 * Assignment properties set that registers AssignmentWorkContour in the inherited Types list when
 * constructed.
 */
using net.sf.mpxj;

namespace mpxj
{
	internal class MPXJAssignmentProperties : pelnotec.AssignmentProperties
	{
		public MPXJAssignmentProperties()
		{
			this.Types.Add(typeof(pelnotec.AssignmentWorkContour));
		}
	}
}
