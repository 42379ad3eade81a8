/*
 * Wraps a task's Number14 field as a Double in a CustomField, fixed at construction and read only
 * through Value.
 */
using System;

namespace pelnotec
{

    public class TaskNumber14:CustomField
    {

        private Double _Value;

        public TaskNumber14(Double aTaskNumber14)
        {
            _Value = aTaskNumber14;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
