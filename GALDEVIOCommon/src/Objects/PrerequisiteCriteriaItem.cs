/*
 * Serializable prerequisite condition pairing a filter ID with a scorecard color and an equality
 * flag; Clone returns a separate instance so one copy can be edited without altering the other's
 * fields.
 */
using System;

namespace GALDEVIOCommon.Objects
{
    [Serializable]
    public class PrerequisiteCriteriaItem
    {
        private string filterId;
        /// <summary>
        /// A new item does not require equality until IsEqual is set.
        /// </summary>
        private Boolean isEqual = false;
        private ScorecardColors scoreCardColor;

        public string FilterId
        {
            get
            {
                return this.filterId;
            }
            set
            {
                this.filterId = value;
            }
        }

        public Boolean IsEqual
        {
            get
            {
                return this.isEqual;
            }
            set
            {
                this.isEqual = value;
            }
        }

        public ScorecardColors ScoreCardColor
        {
            get
            {
                return this.scoreCardColor;
            }
            set
            {
                this.scoreCardColor = value;
            }
        }

        /// <summary>
        /// MemberwiseClone copies each field's value, so any reference-typed field in the copy
        /// points at the same object as the original.
        /// </summary>
        public PrerequisiteCriteriaItem Clone()
        {
            return this.MemberwiseClone() as PrerequisiteCriteriaItem;
        }
    }
}
