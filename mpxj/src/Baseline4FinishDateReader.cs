/*
 * Copies baseline 4's finish date from an MPXJ task onto the target task, converting it through
 * JavaDate.
 */
namespace mpxj
{
	/// <summary>
	/// Baseline4FinishDate = ◊Task.Baseline4FinishDate
	///  
	/// </summary>
	internal class Baseline4FinishDateReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaseline4FinishDate vValue = null;
			java.util.Date vMPXJValue = aMPXJTask.getBaselineFinish(4);
			// When MPXJ gives no date, null is assigned and any earlier value on the task is lost.
			if (vMPXJValue != null)
			{
				JavaDate vJavaDate = new JavaDate(vMPXJValue);
				vValue = new pelnotec.TaskBaseline4FinishDate(vJavaDate.Value);
			}
			aTask.Baseline4FinishDate = vValue;
		}
	}
}
