/*
 * Turns a task's sixth custom duration from MPXJ into a time value and assigns it. A missing
 * duration or zero amount assigns null.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Duration6Reader: TaskPropertyReader
	{
		public Duration6Reader()
		{
			_Factory = new TimeValueFactory();
		}
		
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskDuration6 lTaskDuration6 = null;
			net.sf.mpxj.Duration lDuration = aMPXJTask.getDuration6();
			
			if (lDuration != null)
			{
				net.sf.mpxj.TimeUnit lTimeUnit = lDuration.getUnits();
				double lValue = lDuration.getDuration();
				// Negative amounts pass this test and are kept. For example, -1 day goes to
				// Make(-1, days), and 0 of any unit gives null.
				if (lValue != 0.0)
				{
					lTaskDuration6 = new TaskDuration6(_Factory.Make(lValue, lTimeUnit));
				}
			}
			
			aTask.Duration6 = lTaskDuration6;
		}
		
		private TimeValueFactory _Factory;
	}
}
