/*
 * Holds one TimeValue as a custom field; the constructor stores the given value without any check.
 */
namespace pelnotec
{
    public class TaskDuration9 : CustomField
    {
        private TimeValue _Value;

        public TaskDuration9(TimeValue aValue)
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
