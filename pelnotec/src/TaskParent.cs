/*
 * Wraps a task's parent Task in a CalculatedField, fixed at construction and returned through
 * Value.
 */
namespace pelnotec
{
    public class TaskParent:CalculatedField
    {

        private Task _Value;

        public TaskParent(Task aTask)
        {
            _Value = aTask;
        }

        #region Public Properties

        public Task Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
