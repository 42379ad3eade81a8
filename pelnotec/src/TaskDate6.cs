/*
 * CustomField holding a task date as a DateTime copied in by the constructor; Value returns it,
 * and nothing in the class changes it.
 */
using System;

namespace pelnotec
{
    public class TaskDate6 : CustomField
    {
        private System.DateTime _Value;

        public TaskDate6(System.DateTime aDateTime)
        {
            _Value = aDateTime;
        }

        public System.DateTime Value
        {
            get
            {
                return _Value;
            }
        }
    }
}
