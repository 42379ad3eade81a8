/*
 * Wraps a task's Number15 field as a Double in a CustomField, fixed at construction and read only
 * through Value.
 */
using System;

namespace pelnotec
{

    public class TaskNumber15:CustomField
    {

        private Double _Value;

        public TaskNumber15(Double aTaskNumber15)
        {
            _Value = aTaskNumber15;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
