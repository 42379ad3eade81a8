/*
 * Copies an MPXJ task's early start date onto the target task, converting it through JavaDate.
 */
namespace mpxj
{
	internal class EarlyStartDateReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskEarlyStartDate value = null;
			java.util.Date dateValue = aMPXJTask.getEarlyStart();
			if (dateValue != null)
			{
				JavaDate converter = new JavaDate(dateValue);
				value = new pelnotec.TaskEarlyStartDate(converter.Value);
			}
			// This assignment runs on every call, so a null source date writes null here.
			aTask.EarlyStartDate = value;
		}
	}
}
