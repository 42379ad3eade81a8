/*
 * Copies a task's Number4 value onto the pelnotec task, and uses null for an absent or zero value.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class Number4Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskNumber4 tf = null;

			java.lang.Number n = aMPXJTask.getNumber4();

			if( n != null)
			{
				double dv = n.doubleValue();
				// A value of 0 can't be stored here and ends up as null, the same as no value.
				if( dv != 0)
				{
					tf = new pelnotec.TaskNumber4(dv);
				}
			}
			
			aTask.Number4 = tf;
		}
	}
}
