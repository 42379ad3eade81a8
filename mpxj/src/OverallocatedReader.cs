/*
 * Copies the task's over-allocated flag onto the pelnotec task only when it is true, and stores
 * null otherwise.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class OverallocatedReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskOverallocated to = null;
			
			bool b = aMPXJTask.getOverAllocated();
			// False and unset both give null, so a TaskOverallocated only ever holds true.
			if( b == true)
			{
				to = new pelnotec.TaskOverallocated(b);
			}
				
			aTask.Overallocated = to;
		}
	}
}
