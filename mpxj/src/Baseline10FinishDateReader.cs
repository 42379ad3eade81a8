/*
 * Copies baseline 10's finish date from an MPXJ task to the target task, converting the Java date
 * through JavaDate.
 */
namespace mpxj
{
	/// <summary>
	/// Baseline10FinishDate = ◊Task.Baseline10FinishDate
	///  
	/// </summary>
	internal class Baseline10FinishDateReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaseline10FinishDate vValue = null;
			java.util.Date vMPXJValue = aMPXJTask.getBaselineFinish(10);
			// Without an MPXJ date the property is set to null, overwriting any value the task
			// already held.
			if (vMPXJValue != null)
			{
				JavaDate vJavaDate = new JavaDate(vMPXJValue);
				vValue = new pelnotec.TaskBaseline10FinishDate(vJavaDate.Value);
			}
			aTask.Baseline10FinishDate = vValue;
		}
	}
}
