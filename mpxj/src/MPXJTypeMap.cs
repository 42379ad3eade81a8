/*
 * Gathers the MPXJ connector's property sets for assignments, calendars, cost rates, the project,
 * relations, resources, tasks and filters into a single TypeMap. Reader registers this map and
 * wraps it in each project's ProjectTypeMap.
 */
using pelnotec;

namespace mpxj
{
    public class MPXJTypeMap : pelnotec.TypeMap
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MPXJTypeMap()
        {
            AssignmentProperties = new MPXJAssignmentProperties();
            CalendarProperties = new MPXJCalendarProperties();
            CostRateProperties = new MPXJCostRateProperties();
            ProjectProperties = new MPXJProjectProperties();
            RelationProperties = new MPXJRelationProperties();
            ResourceProperties = new MPXJResourceProperties();
            TaskProperties = new MPXJTaskProperties();
            FilterProperties = new MPXJFilterProperties();
        }
    }
}
