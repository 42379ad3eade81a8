/*
 * Converts a task's finish date through JavaDate into a TaskFinishDate, and uses null when the
 * date is absent.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class FinishDateReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskFinishDate tfd = null;

			java.util.Date pd1 = aMPXJTask.getFinish();
			if( pd1 != null)
			{
				JavaDate id1 = new JavaDate(pd1);
				tfd = new pelnotec.TaskFinishDate(id1.Value);
			}

			// Always assigned, so null replaces any finish date set earlier.
			aTask.FinishDate = tfd;
		}
	}
}
