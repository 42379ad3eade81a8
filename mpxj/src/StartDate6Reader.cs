/*
 * Copies a task's sixth custom start date from MPXJ onto the task through JavaDate. A null date
 * assigns null and clears any earlier value.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class StartDate6Reader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskStartDate6 lTaskStartDate6 = null;
			java.util.Date lStart6 = aMPXJTask.getStart6();
			
			if (lStart6 != null)
			{
				JavaDate lDate = new JavaDate(lStart6);
				lTaskStartDate6 = new TaskStartDate6(lDate.Value);
			}
			
			aTask.StartDate6 = lTaskStartDate6;
		}
	}
}
