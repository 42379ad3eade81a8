/*
 * Checks three CriteriaUtils helpers on tasks from TestTasks.Make: converting stored minutes into
 * a duration unit, comparing total slack in working days, and spotting predecessors that are not
 * finish-to-start. Each case builds its own task, so nothing is shared between cases.
 */
using GALDEVIOCommon;
using Xunit;
using static GALDEVIO.Tests.Common.TestTasks;

namespace GALDEVIO.Tests.Common
{
    public class CriteriaUtilsTests
    {
        // 960 minutes of duration, 2400 of baseline duration, in 8-hour days.
        [Theory]
        [InlineData(DurationUnits.Minutes, 8.0, false, 960.0)]
        [InlineData(DurationUnits.Hours, 8.0, false, 16.0)]
        [InlineData(DurationUnits.Days, 8.0, false, 2.0)]
        [InlineData(DurationUnits.Weeks, 8.0, false, 0.4)]
        [InlineData(DurationUnits.Days, 8.0, true, 5.0)]
        [InlineData(DurationUnits.Days, 0.0, false, 0.0)]
        public void DurationsAreMinutesConvertedWithTheDayInHours(DurationUnits units, double dayDuration, bool baseline, double expected)
        {
            // 960 minutes is 16 hours; 16 / 8 = 2 days; 2 / 5 = 0.4 weeks. The baseline gives 2400
            // / 60 / 8 = 5 days. A zero-hour day yields 0 rather than failing.
            var task = Make("1", t => { t.Duration = 960; t.BaselineDuration = 2400; });

            // The comparison allows for rounding to 6 decimal places.
            Assert.Equal(expected, new CriteriaUtils().DurationValueIn(units, task, dayDuration, baseline), 6);
        }

        // Slack of 10 days (4800 minutes) and of -2 days against "slack op days".
        [Theory]
        [InlineData(4800.0, 10, CriteriaOperatorType.EqualTo, true)]
        [InlineData(4800.0, 10, CriteriaOperatorType.NotEqual, false)]
        [InlineData(4800.0, 10, CriteriaOperatorType.GreaterThan, false)]
        [InlineData(4800.0, 9, CriteriaOperatorType.GreaterThan, true)]
        [InlineData(4800.0, 10, CriteriaOperatorType.GreaterThanOrEqualTo, true)]
        [InlineData(4800.0, 10, CriteriaOperatorType.LessThan, false)]
        [InlineData(4800.0, 10, CriteriaOperatorType.LessThanOrEqualTo, true)]
        [InlineData(-960.0, -1, CriteriaOperatorType.LessThan, true)]
        public void SlackIsComparedInWorkingDays(double slack, int days, CriteriaOperatorType op, bool expected)
        {
            // 4800 minutes / 60 / 8 = 10 days, and -960 minutes is -2 days, which is less than -1.
            // The final argument of the call is the day length in hours.
            var task = Make("1", t => t.TotalSlack = slack);

            Assert.Equal(expected, CriteriaUtils.SlackConditionMet(task, days, op, 8));
        }

        [Theory]
        [InlineData("", false)]
        [InlineData("3", false)]
        [InlineData("5FS+1d", false)]
        [InlineData("3SS,4", false)]
        [InlineData("3SS", true)]
        [InlineData("3SS,4FF+2 days", true)]
        [InlineData(@"C:\plans\Other.mpp\7SF-1d", true)]
        public void OnlyPredecessorsWithoutAFinishToStartLinkCount(string predecessors, bool expected)
        {
            // True only when every listed predecessor has an explicit non-FS type: "3SS,4" fails
            // because 4 defaults to finish-to-start, and an empty list gives false. A file path
            // before the id is still parsed.
            var task = Make("1", t => t.Predecessors = predecessors);

            Assert.Equal(expected, new CriteriaUtils().WithNonFinishToStartPredecessors(task));
        }
    }
}
