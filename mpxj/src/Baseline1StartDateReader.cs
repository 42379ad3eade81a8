/*
 * Copies baseline 1's start date from an MPXJ task onto the target task, converting it through
 * JavaDate.
 */
namespace mpxj
{
	/// <summary>
	/// Baseline1StartDate = ◊Task.Baseline1StartDate
	///  
	/// </summary>
	internal class Baseline1StartDateReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaseline1StartDate vValue = null;
			java.util.Date vMPXJValue = aMPXJTask.getBaselineStart(1);
			// A null MPXJ date leads to a null property, which overwrites any earlier value on the
			// task.
			if (vMPXJValue != null)
			{
				JavaDate vJavaDate = new JavaDate(vMPXJValue);
				vValue = new pelnotec.TaskBaseline1StartDate(vJavaDate.Value);
			}
			aTask.Baseline1StartDate = vValue;
		}
	}
}
