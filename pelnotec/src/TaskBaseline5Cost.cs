/*
 * Wraps a task's baseline 5 cost as a Double in a Field, fixed at construction and read through
 * Value.
 */
using System;

namespace pelnotec
{

    public class TaskBaseline5Cost:Field
    {

        private Double _Value;

        public TaskBaseline5Cost(Double aValue)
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
