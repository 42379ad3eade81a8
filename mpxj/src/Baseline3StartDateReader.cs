/*
 * Copies baseline 3's start date from an MPXJ task onto the target task, converting it through
 * JavaDate.
 */
namespace mpxj
{
	/// <summary>
	/// Baseline3StartDate = ◊Task.Baseline3StartDate
	///  
	/// </summary>
	internal class Baseline3StartDateReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaseline3StartDate vValue = null;
			java.util.Date vMPXJValue = aMPXJTask.getBaselineStart(3);
			// A missing date yields null, and that null replaces any value the task already
			// carried.
			if (vMPXJValue != null)
			{
				JavaDate vJavaDate = new JavaDate(vMPXJValue);
				vValue = new pelnotec.TaskBaseline3StartDate(vJavaDate.Value);
			}
			aTask.Baseline3StartDate = vValue;
		}
	}
}
