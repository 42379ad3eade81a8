/*
 * Checks RenderedScore.FromScoreAndCriteria in two ways. For each grading type, colour count and
 * prerequisite state it must set exactly one colour flag and the matching ColorSort (green 2,
 * yellow 1, red 0, gray -1). The score text must follow the criterion's score type, while the
 * matched text counts tasks in every case.
 */
using System.Linq;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using Renderers;
using Xunit;

namespace GALDEVIO.Tests.Renderers
{
    using Criteria = GALDEVIOCommon.Objects.Criteria;

    public class RenderedScoreTests
    {
        // Bands: red up to Left, yellow below Middle, green from Middle (swapped for LowerIsBetter);
        // Ideal: green within Left ± Middle, yellow up to End further out, red beyond;
        // two colours drop yellow; unmet prerequisites are gray.
        [Theory]
        [InlineData(GradingType.HigherIsBetter, 3, 25, 75, 0, 80f, true, "Green", 2)]
        [InlineData(GradingType.HigherIsBetter, 3, 25, 75, 0, 50f, true, "Yellow", 1)]
        [InlineData(GradingType.LowerIsBetter, 3, 25, 75, 0, 80f, true, "Red", 0)]
        [InlineData(GradingType.Ideal, 3, 50, 10, 15, 55f, true, "Green", 2)]
        [InlineData(GradingType.Ideal, 3, 50, 10, 15, 70f, true, "Yellow", 1)]
        [InlineData(GradingType.Ideal, 3, 50, 10, 15, 90f, true, "Red", 0)]
        [InlineData(GradingType.BooleanGrade, 3, 25, 75, 0, 0f, true, "Green", 2)]
        [InlineData(GradingType.NoGrade, 3, 25, 75, 0, 10f, true, "Red", 0)]
        [InlineData(GradingType.HigherIsBetter, 2, 25, 75, 0, 50f, true, "Red", 0)]
        [InlineData(GradingType.LowerIsBetter, 2, 25, 75, 0, 50f, true, "Green", 2)]
        [InlineData(GradingType.HigherIsBetter, 3, 25, 75, 0, 80f, false, "Gray", -1)]
        public void AScoreIsGradedToExactlyOneColour(GradingType grading, int colours, double left, double middle, double end,
            float percent, bool prerequisitesMet, string colour, int colorSort)
        {
            // Worked Ideal case with Left 50, Middle 10 and End 15: 55 is 5 away, within 10, so
            // green. 70 is 20 away, past 10 but within 10+15, so yellow. 90 is 40 away, so red.
            var criteria = new Criteria { Grading = grading, ScoreColorCount = colours, LeftValue = left, MiddleValue = middle, EndValue = end };
            var score = new Score { Percent = percent, PrerequisitesSatisfied = prerequisitesMet };

            RenderedScore rendered = RenderedScore.FromScoreAndCriteria(score, criteria, 1);

            // Listing all four flags and keeping the true ones asserts that exactly one is set,
            // not merely that the expected one is.
            var flags = new[] { ("Green", rendered.IsGreen), ("Yellow", rendered.IsYellow), ("Red", rendered.IsRed), ("Gray", rendered.IsGray) };
            Assert.Equal(new[] { colour }, flags.Where(f => f.Item2).Select(f => f.Item1));
            Assert.Equal(colorSort, rendered.ColorSort);
        }

        [Theory]
        [InlineData(GradingType.HigherIsBetter, ScoreType.Percentage, "62.5%")]
        [InlineData(GradingType.HigherIsBetter, ScoreType.TaskCount, "5")]
        [InlineData(GradingType.HigherIsBetter, ScoreType.RawValue, "1.25")]
        [InlineData(GradingType.BooleanGrade, ScoreType.TaskCount, "Non Compliant")]
        [InlineData(GradingType.NoGrade, ScoreType.Percentage, null)]
        public void TheScoreTextFollowsTheScoreType(GradingType grading, ScoreType scoreType, string text)
        {
            // The score text is built from Percent as "62.5%", from Matched as "5" or from Raw as
            // "1.25", depending on ScoreType. Boolean grading with matches shows "Non Compliant",
            // and NoGrade leaves the text null.
            var criteria = new Criteria { Grading = grading, ScoreType = scoreType };
            var score = new Score { Percent = 62.5f, Matched = 5, Raw = 1.25f };

            RenderedScore rendered = RenderedScore.FromScoreAndCriteria(score, criteria, 1);

            Assert.Equal(text, rendered.ScoreText);
            Assert.Equal("(5 tasks)", rendered.MatchedText);
        }
    }
}
