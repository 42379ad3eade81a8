/*
 * Holds one TimeValue as a custom field; the constructor stores the given value without any check.
 */
namespace pelnotec
{
    public class TaskDuration5 : CustomField
    {
        private TimeValue _Value;

        public TaskDuration5(TimeValue aValue)
        {
            _Value = aValue;
        }
        
        public TimeValue Value
        {
            get
            {
                return _Value;
            }
        }
    }
}
