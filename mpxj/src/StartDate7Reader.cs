/*
 * Copies an MPXJ task's Start7 date into the target task's StartDate7, converting it through
 * JavaDate.
 */
namespace mpxj
{
	internal class StartDate7Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskStartDate7 value = null;
			java.util.Date dateValue = aMPXJTask.getStart7();
			if (dateValue != null)
			{
				JavaDate converter = new JavaDate(dateValue);
				value = new pelnotec.TaskStartDate7(converter.Value);
			}
			// This assignment runs on every call, so a null source date writes null here.
			aTask.StartDate7 = value;
		}
	}
}
