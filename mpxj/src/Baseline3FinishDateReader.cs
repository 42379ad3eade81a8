/*
 * Copies baseline 3's finish date from an MPXJ task onto the target task, converting it through
 * JavaDate.
 */
namespace mpxj
{
	/// <summary>
	/// Baseline3FinishDate = ◊Task.Baseline3FinishDate
	///  
	/// </summary>
	internal class Baseline3FinishDateReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaseline3FinishDate vValue = null;
			java.util.Date vMPXJValue = aMPXJTask.getBaselineFinish(3);
			// With no MPXJ date, the property is still assigned, as null, so a previous value is
			// cleared.
			if (vMPXJValue != null)
			{
				JavaDate vJavaDate = new JavaDate(vMPXJValue);
				vValue = new pelnotec.TaskBaseline3FinishDate(vJavaDate.Value);
			}
			aTask.Baseline3FinishDate = vValue;
		}
	}
}
