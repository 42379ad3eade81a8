/*
 * Wraps a task's Number13 field as a Double in a CustomField, fixed at construction and read only
 * through Value.
 */
using System;

namespace pelnotec
{

    public class TaskNumber13:CustomField
    {

        private Double _Value;

        public TaskNumber13(Double aTaskNumber13)
        {
            _Value = aTaskNumber13;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
