/*
 * Turns a Score and its Criteria into display values for one scorecard row: score text,
 * matched-task text, a colour flag and a sort key. FromScoreAndCriteria builds each instance. It
 * calls SetScoreColor first, which sets at most one of IsGray, IsGreen, IsYellow or IsRed together
 * with ColorSort, and then fills in the text fields. ScoreColor reads those flags back as a colour
 * string.
 */
using System;

using GALDEVIOCommon;
using GALDEVIOCommon.Objects;

namespace Renderers
{
    /// <summary>
    /// This  class control Score Gauge Rendering in BO Preview Screen.
    /// </summary>
    public class RenderedScore
    {
        /// <summary>
        /// sortOrder is only stored in ReportItemOrder. The colour step runs before the text fields
        /// and does not read them.
        /// </summary>
        public static RenderedScore FromScoreAndCriteria(Score score, Criteria criteria, int sortOrder)
        {
            RenderedScore renderedScore = new RenderedScore();
            renderedScore.Criteria = criteria;
            renderedScore.Score = score;
            renderedScore.ReportItemOrder = sortOrder;
            SetScoreColor(score, criteria, renderedScore);
            // Only a Matched of exactly 1 gives "(1 task)". Any other value, 0 included, gets the
            // plural "tasks".
            string s = score.Matched == 1f ? "" : "s";
            renderedScore.MatchedText = "(" + score.Matched + " task" + s + ")";
            // The match link is enabled only when at least one task matched.
            renderedScore.MatchLinkEnabled = score.Matched > 0;
            renderedScore.DisplayColorGauge = true;

            // Boolean criteria show a text verdict instead of a gauge. A Raw of 0 means compliant,
            // the same test SetScoreColor uses to choose green.
            if (criteria.Grading == GradingType.BooleanGrade)
            {
				renderedScore.CompliantScore = true;
				renderedScore.DisplayColorGauge = false;
				if (score.Raw == 0)
				{
					renderedScore.ScoreText = "Compliant";
				}
				else
				{
					renderedScore.ScoreText = "Non Compliant";
				}
            }
            else if (criteria.Grading == GradingType.NoGrade)
            {
                // ScoreText is never assigned here, so it keeps its default of null.
                renderedScore.DisplayColorGauge = false;
            }
            else
            {
                // Picks the same source value that SetScoreColor uses for colouring, so the text
                // and the colour describe the same number.
                switch (criteria.ScoreType)
                {
                    case ScoreType.TaskCount:
                        renderedScore.ScoreText = string.Format("{0}", (int)score.Matched);
                        break;
                    case ScoreType.RawValue:
                        // Formats with two decimals and the current culture. For example, 3.14159
                        // becomes "3.14".
                        renderedScore.ScoreText = string.Format("{0:F2}", score.Raw);
                        break;
                    default:
                        // Percent 87.345 becomes "87.3%".
                        renderedScore.ScoreText = string.Format("{0:F1}%", score.Percent);
                        break;
                }
            }

            renderedScore.IsAdditionalInfo = !String.IsNullOrEmpty(score.AdditionalInformation);
            return renderedScore;
        }

        public bool IsGreen
        {
            get;
            set;
        }
        public bool IsYellow
        {
            get;
            set;
        }
        public bool IsRed
        {
            get;
            set;
        }
        public bool IsGray
        {
            get;
            set;
        }
        public bool IsAdditionalInfo
        {
            get;
            set;
        }
        public string MatchedText
        {
            get;
            set;
        }
        public bool MatchLinkEnabled
        {
            get;
            set;
        }
        public string ScoreText
        {
            get;
            set;
        }
        public bool CompliantScore
        {
            get;
            set;
        }
        public Score Score
        {
            get;
            set;
        }
        public Criteria Criteria
        {
            get;
            set;
        }
        /// <summary>
        /// 2 is green, 1 yellow, 0 red and -1 gray, so sorting on this key orders rows by colour.
        /// </summary>
        public Int32 ColorSort
        {
            get;
            set;
        }

        /// <summary>
        /// The colour of the score as "#RRGGBB", for the scorecard's colour cells (WPF turns the
        /// string into a brush) and the HTML report; Transparent when no colour flag is set.
        /// </summary>
        public string ScoreColor
        {
            // Gray is checked first, so an item with unmet prerequisites shows gray whatever other
            // flag is set.
            get
            {
                if (IsGray) return "#A0A0A0";
                if (IsGreen) return "#4CAF50";
                if (IsYellow) return "#FFD700";
                if (IsRed) return "#E53935";
                return "Transparent";
            }
        }

        public bool DisplayColorGauge
        {
            get;
            set;
        }

        public Int32 ReportItemOrder
        {
            get;
            set;
        }

        #region Functions

        /// <summary>
        /// Sets one colour flag and ColorSort from the graded value, which is Matched, Raw or
        /// Percent depending on ScoreType.
        /// </summary>
        private static void SetScoreColor(Score score, Criteria criteria, RenderedScore renderedScore)
        {
            double num;
            switch (criteria.ScoreType)
            {
                case ScoreType.TaskCount:
                    num = score.Matched;
                    break;

                case ScoreType.RawValue:
                    num = score.Raw;
                    break;

                default:
                    num = score.Percent;
                    break;
            }

            // Unmet prerequisites override all grading, and no other flag is set.
            if (!score.PrerequisitesSatisfied)
            {
                renderedScore.IsGray = true;
                renderedScore.ColorSort = -1;
            }
            else if (criteria.Grading == GradingType.Ideal)
            {
                // For Ideal grading, LeftValue is the target, MiddleValue the green half-width and
                // EndValue the extra yellow width on each side.
                var idealValue = criteria.LeftValue;
                var greenTolerance = criteria.MiddleValue;
                var yellowMargin = criteria.EndValue;

                renderedScore.IsRed = true;
                renderedScore.ColorSort = 0;

                // Example with target 50, tolerance 5 and margin 10: 45 to 55 is green, 35 up to
                // 45 or above 55 up to 65 is yellow, and anything else stays red.
                var lowRed = idealValue - greenTolerance;
                var highRed = idealValue + greenTolerance;
                var lowYellow = lowRed - yellowMargin;
                var highYellow = highRed + yellowMargin;

                // The three ranges do not overlap, so at most one of these blocks clears red.
                if (num >= lowRed && num <= highRed)
                {
                    renderedScore.IsRed = false;
                    renderedScore.IsGreen = true;
                    renderedScore.ColorSort = 2;
                }

                if (num > highRed && num <= highYellow)
                {
                    renderedScore.IsRed = false;
                    renderedScore.IsYellow = true;
                    renderedScore.ColorSort = 1;
                }

                if (num < lowRed && num >= lowYellow)
                {
                    renderedScore.IsRed = false;
                    renderedScore.IsYellow = true;
                    renderedScore.ColorSort = 1;
                }
            }
            else if (criteria.Grading == GradingType.BooleanGrade)
            {
                // Any nonzero value is red. This matches the "Non Compliant" text in
                // FromScoreAndCriteria.
                if (num != 0)
                {
                    renderedScore.IsRed = true;
                    renderedScore.ColorSort = 0;
                }
                else
                {
                    renderedScore.IsGreen = true;
                    renderedScore.ColorSort = 2;
                }
            }
            else
            {
                // LeftValue and MiddleValue are thresholds. Example with 60 and 80: 55 is at or
                // below 60, so it is red, or green for LowerIsBetter. 70 is yellow, and 90 is
                // green, or red for LowerIsBetter.
                if (num <= criteria.LeftValue)
                {
                    if (criteria.Grading == GradingType.LowerIsBetter)
                    {
                        renderedScore.IsGreen = true;
                        renderedScore.ColorSort = 2;
                    }
                    else
                    {
                        renderedScore.IsRed = true;
                        renderedScore.ColorSort = 0;
                    }
                }
                else if (num < criteria.MiddleValue)
                {
                    // Reached only when num is above LeftValue and below MiddleValue.
                    renderedScore.IsYellow = true;
                    renderedScore.ColorSort = 1;
                }
                else
                {
                    // Covers num at or above MiddleValue. It also covers num at or below LeftValue
                    // when MiddleValue is not above LeftValue, because the first branch catches
                    // those values.
                    if (criteria.Grading == GradingType.LowerIsBetter)
                    {
                        renderedScore.IsRed = true;
                        renderedScore.ColorSort = 0;
                    }
                    else
                    {
                        renderedScore.IsGreen = true;
                        renderedScore.ColorSort = 2;
                    }
                }
            }

            // If 2 color, don't let the yellow zone exist.
            if (criteria.ScoreColorCount == 2 && renderedScore.IsYellow && criteria.Grading != GradingType.Ideal)
            {
                // For LowerIsBetter, a yellow value is promoted to green; for other gradings it
                // drops to red. Ideal grading keeps its yellow band even with two colours.
                renderedScore.IsYellow = false;
                if (criteria.Grading == GradingType.LowerIsBetter)
                {
                    renderedScore.IsGreen = true;
                    renderedScore.ColorSort = 2;
                    return;
                }

                renderedScore.IsRed = true;
                renderedScore.ColorSort = 0;
                return;
            }
        }

        #endregion
    }
}
