/*
 * Wraps the Project a task belongs to in a CalculatedField, fixed at construction and returned
 * through Value.
 */
namespace pelnotec
{
    public class TaskProject : CalculatedField
    {

        private Project _Value;

        public TaskProject(Project aProject)
        {
            _Value = aProject;
        }

        #region Public Properties

        public Project Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
