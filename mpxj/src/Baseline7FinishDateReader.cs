/*
 * Copies baseline 7's finish date from an MPXJ task onto the target task, converting it through
 * JavaDate.
 */
namespace mpxj
{
	/// <summary>
	/// Baseline7FinishDate = ◊Task.Baseline7FinishDate
	///  
	/// </summary>
	internal class Baseline7FinishDateReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaseline7FinishDate vValue = null;
			java.util.Date vMPXJValue = aMPXJTask.getBaselineFinish(7);
			// A null MPXJ date produces a null property, which overwrites any value the task held.
			if (vMPXJValue != null)
			{
				JavaDate vJavaDate = new JavaDate(vMPXJValue);
				vValue = new pelnotec.TaskBaseline7FinishDate(vJavaDate.Value);
			}
			aTask.Baseline7FinishDate = vValue;
		}
	}
}
