/*
 * Copies baseline 10's start date from an MPXJ task onto the target task, using JavaDate to
 * convert the Java date.
 */
namespace mpxj
{
	/// <summary>
	/// Baseline10StartDate = ◊Task.Baseline10StartDate
	///  
	/// </summary>
	internal class Baseline10StartDateReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaseline10StartDate vValue = null;
			java.util.Date vMPXJValue = aMPXJTask.getBaselineStart(10);
			// A missing date still assigns null, so an earlier value on the task does not survive.
			if (vMPXJValue != null)
			{
				JavaDate vJavaDate = new JavaDate(vMPXJValue);
				vValue = new pelnotec.TaskBaseline10StartDate(vJavaDate.Value);
			}
			aTask.Baseline10StartDate = vValue;
		}
	}
}
