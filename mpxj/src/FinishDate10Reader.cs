/*
 * Converts a task's Finish10 date through JavaDate into a TaskFinishDate10, and stores null when
 * the date is missing.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class FinishDate10Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskFinishDate10 td10 = null;

			java.util.Date pd1 = aMPXJTask.getFinish10();
			if( pd1 != null)
			{
				JavaDate id1 = new JavaDate(pd1);
				td10 = new pelnotec.TaskFinishDate10(id1.Value);
			}

			// Always assigned, so a missing date clears any earlier value.
			aTask.FinishDate10 = td10;
		}
	}
}
