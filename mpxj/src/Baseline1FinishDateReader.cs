/*
 * Copies baseline 1's finish date from an MPXJ task onto the target task, converting it through
 * JavaDate.
 */
namespace mpxj
{
	/// <summary>
	/// Baseline1FinishDate = ◊Task.Baseline1FinishDate
	///  
	/// </summary>
	internal class Baseline1FinishDateReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaseline1FinishDate vValue = null;
			java.util.Date vMPXJValue = aMPXJTask.getBaselineFinish(1);
			// When MPXJ has no date, null is assigned and replaces whatever the task held before.
			if (vMPXJValue != null)
			{
				JavaDate vJavaDate = new JavaDate(vMPXJValue);
				vValue = new pelnotec.TaskBaseline1FinishDate(vJavaDate.Value);
			}
			aTask.Baseline1FinishDate = vValue;
		}
	}
}
