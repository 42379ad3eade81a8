/*
 * Wraps the Task a relation refers to; the task is fixed at construction and returned through
 * Value.
 */
namespace pelnotec
{
    public class RelationTask
    {

        private Task _Value;

        public RelationTask(Task aTask)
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
