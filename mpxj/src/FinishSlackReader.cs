/*
 * Turns a task's finish slack from MPXJ into a time value and assigns it. Missing or zero slack
 * assigns null.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class FinishSlackReader: TaskPropertyReader
	{
		public FinishSlackReader()
		{
			_Factory = new TimeValueFactory();
		}
		
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskFinishSlack lTaskFinishSlack = null;
			net.sf.mpxj.Duration lDuration = aMPXJTask.getFinishSlack();
			
			if (lDuration != null)
			{
				net.sf.mpxj.TimeUnit lTimeUnit = lDuration.getUnits();
				double lValue = lDuration.getDuration();
				// Negative slack is nonzero and is kept. For example, -2 days goes to Make(-2,
				// days), while 0 hours gives null.
				if (lValue != 0.0)
				{
					lTaskFinishSlack = new TaskFinishSlack(_Factory.Make(lValue, lTimeUnit));
				}
			}
			
			aTask.FinishSlack = lTaskFinishSlack;
		}
		
		private TimeValueFactory _Factory;
	}
}
