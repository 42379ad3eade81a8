/*
 * A CalculatedField that carries one Project given at construction and exposes it read-only
 * through Value, with no null check.
 */
namespace pelnotec
{
    public class TaskSubProject : CalculatedField
    {
        private Project _Value;

        public TaskSubProject(Project aProject)
        {
            _Value = aProject;
        }

        public Project Value
        {
            get { return _Value; }
        }
    }
}
