/*
 * Value type grouping left, middle and right numbers with grading type, colour count and score
 * type.
 */
using GALDEVIOCommon;

namespace GALDEVIOInternal.Objects
{
    public struct GradingValues
    {
        public double LeftValue;
        public double MiddleValue;
        public double RightValue;
        public GradingType GradingType;
        public int ScoreColorCount;
        public ScoreType ScoreType;
    }
}
