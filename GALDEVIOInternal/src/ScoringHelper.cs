/*
 * Turns a criterion's score into a display color or into a plain number. Both methods pick the
 * number the same way, from the criterion's ScoreType. GetScoreColor then compares that number
 * with the criterion's LeftValue, MiddleValue and EndValue according to its Grading. Finally it
 * folds yellow away when the criterion uses only two colors.
 */
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using System.Drawing;

namespace GALDEVIOInternal
{


    /// <summary>
    /// Primarily used to determine colors given a scoring type and values.
    /// </summary>
    public class ScoringHelper
    {
        /// <summary>
        /// Gets the score color, given the grading type and criteria attributes.
        /// </summary>
        /// <param name="crit"></param>
        /// <param name="score"></param>
        /// <returns></returns>
        public static Color GetScoreColor(Criteria crit, Score score)
        {
            Color fillColor = Color.Green;

            double scoreValue = 0;

            // Raw is used for RawValue, Matched for TaskCount, and Percent for Percentage or any
            // other value.
            switch (crit.ScoreType)
            {
                case ScoreType.RawValue:
                    scoreValue = score.Raw;
                    break;
                case ScoreType.TaskCount:
                    scoreValue = score.Matched;
                    break;
                case ScoreType.Percentage:
                default:
                    scoreValue = score.Percent;
                    break;
            }



            // if prerequisites not satisfied, return a gray color
            if (!score.PrerequisitesSatisfied)
            {
                // Unmet prerequisites give gray before any grading, and the two-color rule below
                // is skipped.
                return Color.Gray;
            }

            if (crit.Grading == GradingType.Ideal)
            {
                // gradingType == CENTERED

                fillColor = Color.Red;

                // For Ideal grading, LeftValue is the target, MiddleValue is the half-width of the
                // green band and EndValue is the extra width of yellow on each side. Example: 50,
                // 10 and 5 give green from 40 to 60, yellow from 35 to 40 and from 60 to 65, and
                // red elsewhere, so 62 is yellow and 30 is red.
                double leftLimit = crit.LeftValue;
                double midLimit = crit.MiddleValue;
                double endLimit = crit.EndValue;

                double greenLow = leftLimit - midLimit;
                double greenHigh = leftLimit + midLimit;
                double yellowLow = greenLow - endLimit;
                double yellowHigh = greenHigh + endLimit;

                if (scoreValue >= greenLow && scoreValue <= greenHigh) //if score value is within threshold limits
                {
                    fillColor = Color.Green;
                }

                if (scoreValue > greenHigh && scoreValue <= yellowHigh) // higher side
                {
                    fillColor = Color.Yellow;
                }

                if (scoreValue < greenLow && scoreValue >= yellowLow) //lower side
                {
                    fillColor = Color.Yellow;
                }
            }
            else if (crit.Grading == GradingType.BooleanGrade)
            {
                // Any nonzero value is red, and only exactly zero is green.
                if (scoreValue != 0)
                {
                    fillColor = Color.Red;
                }
                else
                {
                    fillColor = Color.Green;
                }
            }
            else //gradingType is LOWOK or HIGHOK
            {
                // All other gradings, NoGrade included, use LeftValue and MiddleValue as two cut
                // points, and only LowerIsBetter reverses the two ends. Example with 20 and 80: 10
                // is red for HigherIsBetter and green for LowerIsBetter, 50 is yellow, and 80 is
                // green for HigherIsBetter.
                if (scoreValue <= crit.LeftValue)
                {
                    fillColor = crit.Grading == GradingType.LowerIsBetter ? Color.Green : Color.Red;
                }
                else if (scoreValue < crit.MiddleValue)
                {
                    fillColor = Color.Yellow;
                }
                else
                {
                    fillColor = crit.Grading == GradingType.LowerIsBetter ? Color.Red : Color.Green;
                }
            }

            // With two colors, yellow becomes green for LowerIsBetter and red for every other
            // grading, Ideal included.
            if (crit.ScoreColorCount == 2 && fillColor == Color.Yellow)
            {
                fillColor = crit.Grading == GradingType.LowerIsBetter ? Color.Green : Color.Red;
            }

            return fillColor;
        }

        /// <summary>
        /// Given a criteria, calculates the scoring value
        /// </summary>
        /// <param name="crit"></param>
        /// <param name="score"></param>
        /// <returns></returns>
        public static double GetScoringValue(Criteria crit, Score score)
        {
            double scoreValue = 0;

            // This is the same selection as in GetScoreColor, so the two need to stay in step.
            switch (crit.ScoreType)
            {
                case ScoreType.RawValue:
                    scoreValue = score.Raw;
                    break;
                case ScoreType.TaskCount:
                    scoreValue = score.Matched;
                    break;
                case ScoreType.Percentage:
                default:
                    scoreValue = score.Percent;
                    break;
            }

            return scoreValue;

        }
    }
}
