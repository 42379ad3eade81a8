/*
 * Creates one finder for each of calendars, resources, tasks and assignments when it is
 * constructed, and hands out the same instances through its read-only properties.
 */
namespace pelnotec {

	public class FinderBag {

		private CalendarFinder _CalendarFinder;
		private ResourceFinder _ResourceFinder;
		private TaskFinder _TaskFinder;
		private AssignmentFinder _AssignmentFinder;

		public FinderBag(Project aProject) {
			_CalendarFinder = new CalendarFinder();
			_ResourceFinder = new ResourceFinder();
			_TaskFinder = new TaskFinder();
			// Of the four finders, only the assignment finder receives the project.
			_AssignmentFinder = new AssignmentFinder(aProject);
		}

		public CalendarFinder CalendarFinder {
		
			get {
				return _CalendarFinder;
			}
		}
		
		public ResourceFinder ResourceFinder {
		
			get {
				return _ResourceFinder;
			}
		}
		
		public TaskFinder TaskFinder {
		
			get {
				return _TaskFinder;
			}
		}

		public AssignmentFinder AssignmentFinder {

			get {
				return _AssignmentFinder;
			}
		}
	}
}
