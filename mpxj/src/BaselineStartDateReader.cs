/*
 * Copies the MPXJ task's baseline start, read without a baseline index, onto the target task as a
 * DateTime converted by JavaDate.
 */
using System;

namespace mpxj
{
	/// <summary>
	/// BaselineStartDate = ◊Task.BaselineStartDate
	///  
	/// </summary>
	internal class BaselineStartDateReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaselineStartDate vValue = null;
			java.util.Date vMPXJValue = aMPXJTask.getBaselineStart();
			// No MPXJ date means BaselineStartDate is set to null, replacing any earlier value.
			if (vMPXJValue != null)
			{
				System.DateTime vStartDate = new JavaDate(vMPXJValue).Value;
				vValue = new pelnotec.TaskBaselineStartDate(vStartDate); 
			}
			aTask.BaselineStartDate = vValue;
		}
		
	}
}
