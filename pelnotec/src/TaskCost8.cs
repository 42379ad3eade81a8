/*
 * Wraps a task's Cost8 field as a Double in a CustomField, fixed at construction and read through
 * Value.
 */
using System;

namespace pelnotec
{

    public class TaskCost8:CustomField
    {

        private Double _Value;

        public TaskCost8(Double aValue)
        {
            _Value = aValue;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
