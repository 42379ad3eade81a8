/*
 * Copies an MPXJ task's Finish3 date onto the target task's FinishDate3, converting it through
 * JavaDate.
 */
namespace mpxj
{
	/// <summary>
	/// FinishDate3 = ◊Task.FinishDate3
	///  
	/// </summary>
	internal class FinishDate3Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskFinishDate3 vValue = null;
			java.util.Date vMPXJValue = aMPXJTask.getFinish3();
			// No MPXJ date means FinishDate3 is set to null.
			if (vMPXJValue != null)
			{
				JavaDate vJavaDate = new JavaDate(vMPXJValue);
				vValue = new pelnotec.TaskFinishDate3(vJavaDate.Value);
			}
			aTask.FinishDate3 = vValue;
		}
	}
}
