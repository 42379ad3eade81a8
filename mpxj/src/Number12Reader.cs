/*
 * Copies a task's Number12 value onto the pelnotec task, and uses null when the value is absent or
 * zero.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class Number12Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskNumber12 tf = null;

			java.lang.Number n = aMPXJTask.getNumber12();

			if( n != null)
			{
				double dv = n.doubleValue();
				// Zero is dropped, so 0 gives null and 3.5 gives TaskNumber12(3.5).
				if( dv != 0)
				{
					tf = new pelnotec.TaskNumber12(dv);
				}
			}
			
			aTask.Number12 = tf;
		}
	}
}
