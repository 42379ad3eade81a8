#region using


#endregion

namespace pelnotec
{
    /// <summary>
    /// Holds the property lists used to assign properties for each entity category:
    /// assignments, calendars, cost rates, filters, projects, relations, resources and tasks.
    /// </summary>
    public class TypeMap
    {

        #region private
        /// <summary>
        /// Each property list starts as null until it is assigned. A converter must check for null
        /// before using a category.
        /// </summary>
        private AssignmentProperties _AssignmentProperties;
        private CalendarProperties _CalendarProperties;
        private CostRateProperties _CostRateProperties;
        private ProjectProperties _ProjectProperties;
        private RelationProperties _RelationProperties;
        private ResourceProperties _ResourceProperties;
        private TaskProperties _TaskProperties;
        /// <summary>
        /// Filter is declared last here but exposed in a different order. Field order has no effect
        /// on behaviour.
        /// </summary>
        private FilterProperties _FilterProperties;
        #endregion

        #region public
        /// <summary>
        /// The property list used to assign properties for this category
        /// </summary>
        public AssignmentProperties AssignmentProperties
        {
            // The setters accept null and replace the list outright, without merging it with an
            // earlier one.
            set
            {
                _AssignmentProperties = value;
            }
            get
            {
                return _AssignmentProperties;
            }
        }

        /// <summary>
        /// The property list used to assign properties for this category
        /// </summary>
        public CalendarProperties CalendarProperties
        {
            set
            {
                _CalendarProperties = value;
            }
            get
            {
                return _CalendarProperties;
            }
        }
        /// <summary>
        /// The property list used to assign properties for this category
        /// </summary>
        public CostRateProperties CostRateProperties
        {
            set
            {
                _CostRateProperties = value;
            }
            get
            {
                return _CostRateProperties;
            }
        }
        /// <summary>
        /// The property list used to assign properties for this category
        /// </summary>
        public FilterProperties FilterProperties
        {
            // Filters are kept in the same kind of slot as the entity categories, though they are
            // not an entity.
            set
            {
                _FilterProperties = value;
            }
            get
            {
                return _FilterProperties;
            }
        }
		/// <summary>
		/// The property list used to assign properties for this category
		/// </summary>
		public ProjectProperties ProjectProperties
		{
			// A single map holds one list per category, so two projects that need different lists
			// need two maps.
			set
			{
				_ProjectProperties = value;
			}
			get
			{
				return _ProjectProperties;
			}
		}

		/// <summary>
		/// The property list used to assign properties for this category
		/// </summary>
		public RelationProperties RelationProperties
		{
			set
			{
				_RelationProperties = value;
			}
			get
			{
				return _RelationProperties;
			}
		}
		/// <summary>
		/// The property list used to assign properties for this category
		/// </summary>
		public ResourceProperties ResourceProperties
		{
			set
			{
				_ResourceProperties = value;
			}
			get
			{
				return _ResourceProperties;
			}
		}
		/// <summary>
		/// The property list used to assign properties for this category
		/// </summary>
		public TaskProperties TaskProperties
		{
			// Replacing the list affects every later lookup made through this map, because the
			// instance is shared.
			set
			{
				_TaskProperties=value;
			}
			get
			{
				return _TaskProperties;
			}
		}
        #endregion
	}
}
