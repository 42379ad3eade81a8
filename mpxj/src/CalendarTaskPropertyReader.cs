/*
 * Links a task to a pelnotec calendar. It takes the unique ID of the MPXJ task's calendar and
 * looks that ID up in the FinderBag's CalendarFinder, so the calendars must already be registered
 * there.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class CalendarTaskPropertyReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskCalendar tc = null;

			net.sf.mpxj.ProjectCalendar pc = aMPXJTask.getCalendar();
			if(pc != null)
			{		
				pelnotec.CalendarUniqueID id = new pelnotec.CalendarUniqueID(pc.getUniqueID().intValue());
				pelnotec.Calendar c = aFinderBag.CalendarFinder.Find(id);
				// An ID with no matching calendar leaves tc null, the same result as a task with
				// no calendar.
				if(c != null)
				{
					tc = new pelnotec.TaskCalendar(c);
				}
			}

			aTask.Calendar = tc;
		}
	}
}
