/*
 * Copies a task's sixth custom finish date from MPXJ onto the task through JavaDate. Any non-null
 * date is stored; null assigns null and clears the property.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class FinishDate6Reader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskFinishDate6 lTaskFinishDate6 = null;
			java.util.Date lFinish6 = aMPXJTask.getFinish6();
			
			if (lFinish6 != null)
			{
				JavaDate lDate = new JavaDate(lFinish6);
				lTaskFinishDate6 = new TaskFinishDate6(lDate.Value);
			}
			
			aTask.FinishDate6 = lTaskFinishDate6;
		}
	}
}
