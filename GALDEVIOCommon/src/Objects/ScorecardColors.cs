using System;
namespace GALDEVIOCommon.Objects
{
    /// <summary>
    /// Enumeration for the scorecard color selection.
    /// </summary>
    [Serializable]
    public enum ScorecardColors
    {
        /// <summary>
        /// Green color used for item scorecard.
        /// </summary>
        ScorecardGreen,
        /// <summary>
        /// Yellow color used for item scorecard.
        /// </summary>
        ScorecardYellow,
        /// <summary>
        /// Red color used for item scorecard.
        /// </summary>
        ScorecardRed
    }
}
