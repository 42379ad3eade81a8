/*
 * CalculatedField recording whether the task's bar is hidden, as a bool given to the constructor
 * and read through Value.
 */
namespace pelnotec
{
    public class TaskIsHideBar : CalculatedField
    {
        private bool _Value;

        public TaskIsHideBar(bool aTaskIsHideBar)
        {
            _Value = aTaskIsHideBar;
        }

        public bool Value
        {
            get
            {
                return _Value;
            }
        }
    }
}
