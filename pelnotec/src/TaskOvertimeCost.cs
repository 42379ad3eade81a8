/*
 * Wraps a task's overtime cost as a Double in a CalculatedField, fixed at construction and read
 * only through Value.
 */
using System;

namespace pelnotec
{

    public class TaskOvertimeCost:CalculatedField
    {

        private Double _Value;

        public TaskOvertimeCost(Double aValue)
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
