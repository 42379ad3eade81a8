/*
 * Converts a task's early finish date through JavaDate into a TaskEarlyFinishDate, and stores null
 * when the date is absent.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class EarlyFinishDateReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskEarlyFinishDate fd = null;

			java.util.Date i_d = aMPXJTask.getEarlyFinish();
			if( i_d != null)
			{
				JavaDate jd = new JavaDate(i_d);
				fd = new pelnotec.TaskEarlyFinishDate(jd.Value);
			}

			// Always assigned, so null overwrites an earlier value.
			aTask.EarlyFinishDate = fd;
		}
	}
}
