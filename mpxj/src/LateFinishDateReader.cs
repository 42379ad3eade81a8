/*
 * Copies an MPXJ task's late finish date onto the target task, converting it through JavaDate.
 */
namespace mpxj
{
	internal class LateFinishDateReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskLateFinishDate value = null;
			java.util.Date dateValue = aMPXJTask.getLateFinish();
			if (dateValue != null)
			{
				JavaDate converter = new JavaDate(dateValue);
				value = new pelnotec.TaskLateFinishDate(converter.Value);
			}
			// This assignment runs on every call, so a null source date writes null here.
			aTask.LateFinishDate = value;
		}
	}
}
