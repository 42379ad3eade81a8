/*
 * Copies an MPXJ task's GUID onto the target task as text.
 */
using System;

namespace mpxj
{
	/// <summary>
	/// GUID = ◊Task.GUID
	///  
	/// </summary>
	internal class GUIDReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskGUID vValue = null;
			java.util.UUID vMPXJValue = aMPXJTask.getGUID();
			if (vMPXJValue != null)
			{
				// The UUID's string form is upper-cased, so any hex letters a to f are stored as A
				// to F. A null UUID leaves GUID null.
				vValue = new pelnotec.TaskGUID(vMPXJValue.ToString().ToUpper());
			}
			aTask.GUID = vValue;
		}
	}
}
