/*
 * Turns a task's ninth baseline duration from MPXJ into a time value and assigns it. A missing or
 * zero-length duration sets the property to null.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Baseline9DurationReader: TaskPropertyReader
	{
		public Baseline9DurationReader()
		{
			_Factory = new TimeValueFactory();
		}
		
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskBaseline9Duration lTaskBaseline9Duration = null;
			net.sf.mpxj.Duration lDuration = aMPXJTask.getBaselineDuration(9);
			
			if (lDuration != null)
			{
				net.sf.mpxj.TimeUnit lTimeUnit = lDuration.getUnits();
				double lValue = lDuration.getDuration();
				// Only the amount is tested, so 0 hours and 0 weeks both give null. A duration of
				// 2.5 days goes to Make(2.5, days).
				if (lValue != 0.0)
				{
					lTaskBaseline9Duration = new TaskBaseline9Duration(_Factory.Make(lValue, lTimeUnit));
				}
			}
			
			aTask.Baseline9Duration = lTaskBaseline9Duration;
		}
		
		/// <summary>
		/// Created in the constructor and reused on every Read.
		/// </summary>
		private TimeValueFactory _Factory;
	}
}
