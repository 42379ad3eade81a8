/*
 * Copies an MPXJ task's Date6 value onto the target task, converting the Java date through
 * JavaDate.
 */
namespace mpxj
{
	/// <summary>
	/// Date6 = ◊Task.Date6
	///  
	/// </summary>
	internal class Date6Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskDate6 vValue = null;
			java.util.Date vMPXJValue = aMPXJTask.getDate6();
			// Without a date, null is assigned, clearing any previous Date6.
			if (vMPXJValue != null)
			{
				JavaDate vJavaDate = new JavaDate(vMPXJValue);
				vValue = new pelnotec.TaskDate6(vJavaDate.Value);
			}
			aTask.Date6 = vValue;
		}
	}
}
