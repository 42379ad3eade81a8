/*
 * Gathers the parts of one project: four single values (connector type, type map, header and
 * resource pool) and five collections (assignments, calendars, filters, resources and tasks). Each
 * collection getter builds an empty Set on first read, so callers can add to it without a null
 * check. The single values are never created by the getters and stay at their default until
 * assigned.
 */
namespace pelnotec
{
    public class Project
    {
        private ProjectConnectorType _ConnectorType;
        private ProjectTypeMap _TypeMap;
        private Set<Assignment> _Assignments;
        private Set<Calendar> _Calendars;
        private ProjectHeader _Header;
        private Set<Resource> _Resources;
        private ResourcePool _ResourcePool;
        private Set<Task> _Tasks;
        private Set<FilterItem> _Filters;

        #region Properties

        /// <summary>
        /// Reading ConnectorType, TypeMap, Header or ResourcePool before the setter runs returns
        /// the field's default value.
        /// </summary>
        public ProjectConnectorType ConnectorType
        {
            get { return (_ConnectorType); }
            set { _ConnectorType = value; }
        }
        public ProjectTypeMap TypeMap
        {
            get { return (_TypeMap); }
            set { _TypeMap = value; }
        }

        public Set<Assignment> Assignments
        {
            get
            {
                // On the first read, or on the first read after null was assigned, a new empty set
                // is built and kept, so later reads return that same instance.
                if (_Assignments == null)
                {
                    _Assignments = new Set<Assignment>();
                }
                return _Assignments;
            }
            // Assigning null is accepted, but the next read replaces it with a fresh empty set, so
            // the getter never returns null.
            set { _Assignments = value; }
        }

        public Set<Calendar> Calendars
        {
            get
            {
                if (_Calendars == null)
                {
                    _Calendars = new Set<Calendar>();
                }
                return _Calendars;
            }
            set { _Calendars = value; }
        }

        public Set<FilterItem> Filters
        {
            get
            {
                if (_Filters == null)
                {
                    _Filters = new Set<FilterItem>();
                }
                return _Filters;
            }
            set { _Filters = value; }
        }

        public ProjectHeader Header
        {
            get { return _Header; }
            set { _Header = value; }
        }

        public Set<Resource> Resources
        {
            get
            {
                if (_Resources == null)
                {
                    _Resources = new Set<Resource>();
                }
                return _Resources;
            }
            set { _Resources = value; }
        }

        public ResourcePool ResourcePool
        {
            get { return _ResourcePool; }
            set { _ResourcePool = value; }
        }

        public Set<Task> Tasks
        {
            get
            {
                if (_Tasks == null)
                {
                    _Tasks = new Set<Task>();
                }
                return _Tasks;
            }
            set { _Tasks = value; }
        }

        #endregion
    }

}
