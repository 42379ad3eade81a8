/*
 * Exercises FilterEvaluator against one fixed task. Each test builds a FilterItem from condition
 * tuples with Filter, wraps it in a new FilterEvaluator and checks Evaluate on a fresh task from
 * Task. The theories cover how every ComparisonOperator behaves on number, boolean, text and date
 * fields, how the join word of each condition combines results, and the case of a filter with no
 * conditions.
 */
using System;
using GALDEVIOCommon;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;
using Xunit;
using static GALDEVIO.Tests.Common.TestTasks;

namespace GALDEVIO.Tests.Engine
{
    public class FilterEvaluatorTests
    {
        /// <summary>
        /// Conditions keep the order given, because each one carries its own join word. Each call
        /// gets a new Guid. With no tuples the Items list stays empty.
        /// </summary>
        static FilterItem Filter(params (string andOr, string field, ComparisonOperator op, string value)[] conditions)
        {
            var filter = new FilterItem { ID = Guid.NewGuid(), Name = "test" };
            foreach (var c in conditions)
            {
                filter.Items.Add(new FilterItemDetails { AndOr = c.andOr, FieldName = c.field, Operator = c.op, Value = c.value });
            }
            return filter;
        }

        // The task: Duration 2400 (int), PercentComplete 37.5 (double), Cost 2.5 (double),
        // Start 2026-03-02, Milestone false, Name "Build Wall".
        static IBelrovelTask Task() => Make("1", t =>
        {
            t.Duration = 2400; t.PercentComplete = 37.5; t.Cost = 2.5; t.Start = new DateTime(2026, 3, 2); t.Name = "Build Wall";
        });

        /// <summary>
        /// The rows pin behaviour by field type. Contains on the int Duration is false even though
        /// "2400" holds "240". "no" is read as the boolean false. Text Contains and DoesNotContain
        /// ignore case, while ContainsExactly and EqualTo do not. Ordering operators on booleans
        /// and text give false.
        /// </summary>
        [Theory]
        [InlineData("Duration", ComparisonOperator.GreaterThan, "2000", true)]
        [InlineData("Duration", ComparisonOperator.GreaterThan, "2400", false)]
        [InlineData("Duration", ComparisonOperator.GreaterThanOrEqualTo, "2400", true)]
        [InlineData("Duration", ComparisonOperator.LessThan, "2400", false)]
        [InlineData("Duration", ComparisonOperator.LessThanOrEqualTo, "2400", true)]
        [InlineData("Duration", ComparisonOperator.EqualTo, "2400", true)]
        [InlineData("Duration", ComparisonOperator.NotEqual, "2400", false)]
        [InlineData("Duration", ComparisonOperator.Contains, "240", false)]
        [InlineData("PercentComplete", ComparisonOperator.LessThan, "40", true)]
        [InlineData("PercentComplete", ComparisonOperator.EqualTo, "37.5", true)]
        [InlineData("Cost", ComparisonOperator.LessThan, "2.25", false)]   // numbers, not 5 and 25 February
        [InlineData("Milestone", ComparisonOperator.EqualTo, "no", true)]
        [InlineData("Milestone", ComparisonOperator.NotEqual, "False", false)]
        [InlineData("Milestone", ComparisonOperator.GreaterThan, "False", false)]
        [InlineData("Name", ComparisonOperator.Contains, "wall", true)]
        [InlineData("Name", ComparisonOperator.DoesNotContain, "WALL", false)]
        [InlineData("Name", ComparisonOperator.ContainsExactly, "wall", false)]
        [InlineData("Name", ComparisonOperator.ContainsExactly, "Wall", true)]
        [InlineData("Name", ComparisonOperator.EqualTo, "build wall", false)]
        [InlineData("Name", ComparisonOperator.NotEqual, "build wall", true)]
        [InlineData("Name", ComparisonOperator.LessThan, "Z", false)]
        public void EachComparisonOnItsType(string field, ComparisonOperator op, string value, bool expected)
        {
            // Each row has a single condition joined by "And", so the result reflects that
            // comparison alone.
            Assert.Equal(expected, new FilterEvaluator(Filter(("And", field, op, value))).Evaluate(Task()));
        }

        [Fact]
        public void DatesCompareAsDates()
        {
            // The date is written with DateTime.ToString in the current culture, and the evaluator
            // must read it back the same way. 1 March is a day before the task's Start of 2 March,
            // so GreaterThan holds and LessThanOrEqualTo fails.
            string day = new DateTime(2026, 3, 1).ToString();
            Assert.True(new FilterEvaluator(Filter(("And", "Start", ComparisonOperator.GreaterThan, day))).Evaluate(Task()));
            Assert.False(new FilterEvaluator(Filter(("And", "Start", ComparisonOperator.LessThanOrEqualTo, day))).Evaluate(Task()));
        }

        [Theory]
        // "And" needs every condition; a met "Or" passes the task at once.
        [InlineData(true, "And", true, true)]
        [InlineData(true, "And", false, false)]
        [InlineData(false, "And", true, false)]
        [InlineData(false, "Or", true, true)]
        [InlineData(true, "or", false, true)]
        [InlineData(false, "OR", false, false)]
        public void AndOrJoinConditions(bool first, string join, bool second, bool expected)
        {
            // The first condition is always met or always failed, depending on Duration. The
            // second carries the join under test, and its casing varies ("or", "OR"), so the join
            // word is matched without regard to case. For example, true with "or" and false gives
            // true because one met "Or" is enough.
            var filter = Filter(
                ("And", "Duration", ComparisonOperator.EqualTo, first ? "2400" : "1"),
                (join, "Name", ComparisonOperator.Contains, second ? "Build" : "Paint"));

            Assert.Equal(expected, new FilterEvaluator(filter).Evaluate(Task()));
        }

        [Fact]
        public void FilterWithoutConditionsPassesEveryTask()
        {
            // With no conditions there is nothing to fail, so the task passes.
            Assert.True(new FilterEvaluator(Filter()).Evaluate(Task()));
        }
    }
}
