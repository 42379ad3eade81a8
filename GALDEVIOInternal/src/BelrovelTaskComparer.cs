/*
 * Decides whether two IBelrovelTask objects hold the same data, for use wherever .NET takes an
 * IEqualityComparer, such as dictionaries, hash sets and LINQ's Distinct or Except. Equals walks a
 * long, fixed list of task properties and returns false at the first one that differs; GetHashCode
 * folds most of those same properties into one integer. The single field omitProjectSpecific is
 * set once by the constructor and read by both methods. It swaps the identity and link properties
 * for the value of StrippedUniqueID(), so tasks from different projects can match on content
 * alone. Both methods must read it the same way, or equal tasks could hash differently.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDEVIOCommon;

namespace GALDEVIOInternal
{
    /// <summary>
    /// Stateless apart from one flag, so one instance can be shared by any number of collections.
    /// Equals and GetHashCode must stay in step: every property that feeds the hash must also be
    /// compared in Equals. The reverse is not needed, and several compared properties are left out
    /// of the hash.
    /// </summary>
    public class BelrovelTaskComparer : IEqualityComparer<IBelrovelTask>
    {
        /// <summary>
        /// Read by both Equals and GetHashCode to choose between the identity properties (ID,
        /// Project, Predecessors, Subproject, Successors, UniqueID, plus UniqueQualifier in Equals
        /// only) and StrippedUniqueID(). It is only set in the constructor, so a comparer's mode is
        /// fixed for its lifetime. This matters because a hash-based collection must keep using the
        /// mode its entries were hashed with.
        /// </summary>
        private bool omitProjectSpecific;

        /// <summary>
        /// Creates a new comparer that compares all tasks
        /// </summary>
        public BelrovelTaskComparer()
        {
        }

        /// <summary>
        /// Creates a new comparer
        /// </summary>
        /// <param name="omitProjectSpecific">Compare tasks while omitting project specific data? That would
        /// omit ID, UniqueID, Project, Predecessors, Successors, etc.</param>
        public BelrovelTaskComparer(bool omitProjectSpecific)
        {
            // false gives the same behaviour as the parameterless constructor; true turns on the
            // StrippedUniqueID path in both Equals and GetHashCode.
            this.omitProjectSpecific = omitProjectSpecific;
        }

        #region IEqualityComparer<IBelrovelTask> Members

        /// <summary>
        /// Checks run top to bottom and return false at the first mismatch, so the order changes
        /// only how fast a mismatch is found, never the result. Numeric, date, boolean and
        /// enum-like properties use the type's own != operator. String properties mostly go through
        /// Comparison.AreEqual, and comma-separated resource lists go through
        /// Comparison.AreEqualDelimited. Reaching the end with no mismatch returns true.
        /// </summary>
        public bool Equals(IBelrovelTask x, IBelrovelTask y)
        {
            #region Compare properties

            // Handles null before any property is read, so no property access on a null task can
            // throw here.
            if (x == null || y == null)
            {
                // Two nulls count as equal and a null against a task counts as unequal. This
                // matches GetHashCode returning 0 for null.
                return x == null && y == null;
            }
            // Each block below is one property. Adding a property here lets Equals tell more tasks
            // apart without touching GetHashCode. Adding it to GetHashCode, though, also requires
            // a check here, or equal tasks could get different hashes.
            if (x.ActualDuration != y.ActualDuration)
            {
                return false;
            }
            if (x.ActualFinish != y.ActualFinish)
            {
                return false;
            }
            if (x.ActualOvertimeCost != y.ActualOvertimeCost)
            {
                return false;
            }
            if (x.ActualOvertimeWork != y.ActualOvertimeWork)
            {
                return false;
            }
            if (x.ActualStart != y.ActualStart)
            {
                return false;
            }
            if (x.ActualWork != y.ActualWork)
            {
                return false;
            }
            if (x.ACWP != y.ACWP)
            {
                return false;
            }
            if (x.BaselineCost != y.BaselineCost)
            {
                return false;
            }
            if (x.BaselineDuration != y.BaselineDuration)
            {
                return false;
            }
            if (x.BaselineDurationEstimated != y.BaselineDurationEstimated)
            {
                return false;
            }
            if (x.BaselineFinish != y.BaselineFinish)
            {
                return false;
            }
            if (x.BaselineStart != y.BaselineStart)
            {
                return false;
            }
            if (x.BaselineWork != y.BaselineWork)
            {
                return false;
            }
            if (x.BCWP != y.BCWP)
            {
                return false;
            }
            if (x.BCWS != y.BCWS)
            {
                return false;
            }
            // ConstraintType is compared by value with !=, like the other non-string fields, and
            // GetHashCode hashes it directly.
            if (x.ConstraintType != y.ConstraintType)
            {
                return false;
            }
            if (x.Cost != y.Cost)
            {
                return false;
            }
            // The numbered families (Cost, Date, Duration, DurationEstimated, Finish, Flag,
            // Number, Start, Text, OutlineCode) are checked in a mixed order, for example Cost1
            // then Cost10 then Cost2. Only the set of checks matters for the result, so this order
            // can be changed freely.
            if (x.Cost1 != y.Cost1)
            {
                return false;
            }
            if (x.Cost10 != y.Cost10)
            {
                return false;
            }
            if (x.Cost2 != y.Cost2)
            {
                return false;
            }
            if (x.Cost3 != y.Cost3)
            {
                return false;
            }
            if (x.Cost4 != y.Cost4)
            {
                return false;
            }
            if (x.Cost5 != y.Cost5)
            {
                return false;
            }
            if (x.Cost6 != y.Cost6)
            {
                return false;
            }
            if (x.Cost7 != y.Cost7)
            {
                return false;
            }
            if (x.Cost8 != y.Cost8)
            {
                return false;
            }
            if (x.Cost9 != y.Cost9)
            {
                return false;
            }
            if (x.CostVariance != y.CostVariance)
            {
                return false;
            }
            // Created is compared like any other value field, so two copies of one task made at
            // different times compare unequal even when omitProjectSpecific is true.
            if (x.Created != y.Created)
            {
                return false;
            }
            if (x.Critical != y.Critical)
            {
                return false;
            }
            if (x.Date1 != y.Date1)
            {
                return false;
            }
            if (x.Date10 != y.Date10)
            {
                return false;
            }
            if (x.Date2 != y.Date2)
            {
                return false;
            }
            if (x.Date3 != y.Date3)
            {
                return false;
            }
            if (x.Date4 != y.Date4)
            {
                return false;
            }
            if (x.Date5 != y.Date5)
            {
                return false;
            }
            if (x.Date6 != y.Date6)
            {
                return false;
            }
            if (x.Date7 != y.Date7)
            {
                return false;
            }
            if (x.Date8 != y.Date8)
            {
                return false;
            }
            if (x.Date9 != y.Date9)
            {
                return false;
            }
            if (x.Duration != y.Duration)
            {
                return false;
            }
            if (x.Duration1 != y.Duration1)
            {
                return false;
            }
            if (x.Duration2 != y.Duration2)
            {
                return false;
            }
            // Duration10 sits between Duration2 and Duration3 here. That is harmless, but when
            // adding fields, check that every member of a family appears once.
            if (x.Duration10 != y.Duration10)
            {
                return false;
            }
            if (x.Duration3 != y.Duration3)
            {
                return false;
            }
            if (x.Duration4 != y.Duration4)
            {
                return false;
            }
            if (x.Duration5 != y.Duration5)
            {
                return false;
            }
            if (x.Duration6 != y.Duration6)
            {
                return false;
            }
            if (x.Duration7 != y.Duration7)
            {
                return false;
            }
            if (x.Duration8 != y.Duration8)
            {
                return false;
            }
            if (x.Duration9 != y.Duration9)
            {
                return false;
            }
            // Each DurationEstimated1..10 pairs with the Duration property of the same number.
            // Both the duration and its flag must match.
            if (x.DurationEstimated1 != y.DurationEstimated1)
            {
                return false;
            }
            if (x.DurationEstimated10 != y.DurationEstimated10)
            {
                return false;
            }
            if (x.DurationEstimated2 != y.DurationEstimated2)
            {
                return false;
            }
            if (x.DurationEstimated3 != y.DurationEstimated3)
            {
                return false;
            }
            if (x.DurationEstimated4 != y.DurationEstimated4)
            {
                return false;
            }
            if (x.DurationEstimated5 != y.DurationEstimated5)
            {
                return false;
            }
            if (x.DurationEstimated6 != y.DurationEstimated6)
            {
                return false;
            }
            if (x.DurationEstimated7 != y.DurationEstimated7)
            {
                return false;
            }
            if (x.DurationEstimated8 != y.DurationEstimated8)
            {
                return false;
            }
            if (x.DurationEstimated9 != y.DurationEstimated9)
            {
                return false;
            }
            if (x.DurationVariance != y.DurationVariance)
            {
                return false;
            }
            if (x.EarlyFinish != y.EarlyFinish)
            {
                return false;
            }
            if (x.EarlyStart != y.EarlyStart)
            {
                return false;
            }
            // ExternalTask is a plain value comparison and is not affected by omitProjectSpecific.
            if (x.ExternalTask != y.ExternalTask)
            {
                return false;
            }
            if (x.Finish != y.Finish)
            {
                return false;
            }
            if (x.Finish1 != y.Finish1)
            {
                return false;
            }
            if (x.Finish10 != y.Finish10)
            {
                return false;
            }
            if (x.Finish2 != y.Finish2)
            {
                return false;
            }
            if (x.Finish3 != y.Finish3)
            {
                return false;
            }
            if (x.Finish4 != y.Finish4)
            {
                return false;
            }
            if (x.Finish5 != y.Finish5)
            {
                return false;
            }
            if (x.Finish6 != y.Finish6)
            {
                return false;
            }
            if (x.Finish7 != y.Finish7)
            {
                return false;
            }
            if (x.Finish8 != y.Finish8)
            {
                return false;
            }
            if (x.Finish9 != y.Finish9)
            {
                return false;
            }
            if (x.FinishSlack != y.FinishSlack)
            {
                return false;
            }
            if (x.FinishVariance != y.FinishVariance)
            {
                return false;
            }
            // Flag1..Flag20 are compared one by one. A difference in any single flag makes the
            // tasks unequal.
            if (x.Flag1 != y.Flag1)
            {
                return false;
            }
            if (x.Flag2 != y.Flag2)
            {
                return false;
            }
            if (x.Flag3 != y.Flag3)
            {
                return false;
            }
            if (x.Flag4 != y.Flag4)
            {
                return false;
            }
            if (x.Flag5 != y.Flag5)
            {
                return false;
            }
            if (x.Flag6 != y.Flag6)
            {
                return false;
            }
            if (x.Flag7 != y.Flag7)
            {
                return false;
            }
            if (x.Flag8 != y.Flag8)
            {
                return false;
            }
            if (x.Flag9 != y.Flag9)
            {
                return false;
            }
            if (x.Flag10 != y.Flag10)
            {
                return false;
            }
            if (x.Flag11 != y.Flag11)
            {
                return false;
            }
            if (x.Flag12 != y.Flag12)
            {
                return false;
            }
            if (x.Flag13 != y.Flag13)
            {
                return false;
            }
            if (x.Flag14 != y.Flag14)
            {
                return false;
            }
            if (x.Flag15 != y.Flag15)
            {
                return false;
            }
            if (x.Flag16 != y.Flag16)
            {
                return false;
            }
            if (x.Flag17 != y.Flag17)
            {
                return false;
            }
            if (x.Flag18 != y.Flag18)
            {
                return false;
            }
            if (x.Flag19 != y.Flag19)
            {
                return false;
            }
            if (x.Flag20 != y.Flag20)
            {
                return false;
            }
            // FreeSlack is the last check before the identity section that depends on the mode.
            if (x.FreeSlack != y.FreeSlack)
            {
                return false;
            }

            // The default mode compares the task's own identity and link fields directly. In the
            // other mode, all of these are replaced by the single StrippedUniqueID() check below.
            // GetHashCode makes the same switch for the hashed subset of these fields, which keeps
            // both methods consistent.
            if (!omitProjectSpecific)
            {
                // ID is compared with != and hashed without a null guard in GetHashCode.
                if (x.ID != y.ID)
                {
                    return false;
                }
                // Project, Predecessors, Subproject and Successors are strings compared with !=,
                // which is an ordinal value comparison. Here null and the empty string are
                // unequal, while GetHashCode gives both a contribution of 0. That is allowed,
                // since unequal items may share a hash.
                if (x.Project != y.Project)
                {
                    return false;
                }
                if (x.Predecessors != y.Predecessors)
                {
                    return false;
                }
                if (x.Subproject != y.Subproject)
                {
                    return false;
                }
                if (x.Successors != y.Successors)
                {
                    return false;
                }
                // UniqueID is compared directly here. In the other mode, only the
                // StrippedUniqueID() form is compared.
                if (x.UniqueID != y.UniqueID)
                {
                    return false;
                }
                // UniqueQualifier is compared only in this mode and is never hashed. Tasks
                // differing only in it therefore land in the same hash bucket and are told apart
                // here.
                if (x.UniqueQualifier != y.UniqueQualifier)
                {
                    return false;
                }
            }
            else
            {
                // StrippedUniqueID() stands in for all the skipped identity fields, and
                // GetHashCode hashes the same call in this mode. Its result for a task should not
                // change while that task sits in a hash-based collection.
                if (x.StrippedUniqueID() != y.StrippedUniqueID())
                {
                    return false;
                }
            }
            // From here on, checks apply in both modes again.
            if (x.LateFinish != y.LateFinish)
            {
                return false;
            }
            if (x.LateStart != y.LateStart)
            {
                return false;
            }
            if (x.LevelIndividualAssignments != y.LevelIndividualAssignments)
            {
                return false;
            }
            if (x.LevelingCanSplit != y.LevelingCanSplit)
            {
                return false;
            }
            if (x.LevelingDelay != y.LevelingDelay)
            {
                return false;
            }
            // LinkedFields uses != like the other non-string fields and is hashed through its own
            // GetHashCode.
            if (x.LinkedFields != y.LinkedFields)
            {
                return false;
            }
            if (x.Marked != y.Marked)
            {
                return false;
            }
            if (x.Milestone != y.Milestone)
            {
                return false;
            }
            // Name and Notes use Comparison.AreEqual rather than !=. GetHashCode skips these two
            // entirely when they are null or empty, so any change to how they are compared here
            // must still give equal tasks the same hash.
            if (!Comparison.AreEqual(x.Name, y.Name))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Notes, y.Notes))
            {
                return false;
            }
            // Number1..Number20 are compared in ascending order. GetHashCode hashes them in the
            // same order.
            if (x.Number1 != y.Number1)
            {
                return false;
            }
            if (x.Number2 != y.Number2)
            {
                return false;
            }
            if (x.Number3 != y.Number3)
            {
                return false;
            }
            if (x.Number4 != y.Number4)
            {
                return false;
            }
            if (x.Number5 != y.Number5)
            {
                return false;
            }
            if (x.Number6 != y.Number6)
            {
                return false;
            }
            if (x.Number7 != y.Number7)
            {
                return false;
            }
            if (x.Number8 != y.Number8)
            {
                return false;
            }
            if (x.Number9 != y.Number9)
            {
                return false;
            }
            if (x.Number10 != y.Number10)
            {
                return false;
            }
            if (x.Number11 != y.Number11)
            {
                return false;
            }
            if (x.Number12 != y.Number12)
            {
                return false;
            }
            if (x.Number13 != y.Number13)
            {
                return false;
            }
            if (x.Number14 != y.Number14)
            {
                return false;
            }
            if (x.Number15 != y.Number15)
            {
                return false;
            }
            if (x.Number16 != y.Number16)
            {
                return false;
            }
            if (x.Number17 != y.Number17)
            {
                return false;
            }
            if (x.Number18 != y.Number18)
            {
                return false;
            }
            if (x.Number19 != y.Number19)
            {
                return false;
            }
            if (x.Number20 != y.Number20)
            {
                return false;
            }
            // Only the number of outline children is checked, never the children themselves. The
            // check runs only when x has a non-null OutlineChildren; when x's is null, y's is not
            // looked at. OutlineChildren is not part of the hash.
            if (x.OutlineChildren != null)
            {
                if (y.OutlineChildren == null)
                {
                    return false;
                }
                // Count() is the LINQ extension, so for a plain sequence it enumerates both sides
                // fully on every comparison.
                if (x.OutlineChildren.Count() != y.OutlineChildren.Count())
                {
                    return false;
                }
            }
            // OutlineLevel is compared by value; the outline codes and outline number that follow
            // are strings and go through Comparison.AreEqual.
            if (x.OutlineLevel != y.OutlineLevel)
            {
                return false;
            }
            // OutlineCode1..10 are each hashed in GetHashCode as 0 when null or empty. Keep
            // AreEqual's handling of null and empty in mind when reasoning about hash consistency.
            if (!Comparison.AreEqual(x.OutlineCode1, y.OutlineCode1))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.OutlineCode2, y.OutlineCode2))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.OutlineCode3, y.OutlineCode3))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.OutlineCode4, y.OutlineCode4))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.OutlineCode5, y.OutlineCode5))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.OutlineCode6, y.OutlineCode6))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.OutlineCode7, y.OutlineCode7))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.OutlineCode8, y.OutlineCode8))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.OutlineCode9, y.OutlineCode9))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.OutlineCode10, y.OutlineCode10))
            {
                return false;
            }
            // OutlineNumber is compared as text through Comparison.AreEqual, not as a number.
            if (!Comparison.AreEqual(x.OutlineNumber, y.OutlineNumber))
            {
                return false;
            }
            if (x.Overallocated != y.Overallocated)
            {
                return false;
            }
            if (x.OvertimeCost != y.OvertimeCost)
            {
                return false;
            }
            if (x.OvertimeWork != y.OvertimeWork)
            {
                return false;
            }
            // PercentComplete and PercentWorkComplete are compared as raw values, so two tasks
            // must report exactly the same percentage.
            if (x.PercentComplete != y.PercentComplete)
            {
                return false;
            }
            if (x.PercentWorkComplete != y.PercentWorkComplete)
            {
                return false;
            }
            if (x.PreleveledFinish != y.PreleveledFinish)
            {
                return false;
            }
            if (x.PreleveledStart != y.PreleveledStart)
            {
                return false;
            }
            // Priority, Recurring and the remaining-cost and remaining-work fields that follow are
            // compared by value and all appear in the hash.
            if (x.Priority != y.Priority)
            {
                return false;
            }
            if (x.Recurring != y.Recurring)
            {
                return false;
            }
            if (x.RegularWork != y.RegularWork)
            {
                return false;
            }
            if (x.RemainingCost != y.RemainingCost)
            {
                return false;
            }
            if (x.RemainingDuration != y.RemainingDuration)
            {
                return false;
            }
            if (x.RemainingOvertimeCost != y.RemainingOvertimeCost)
            {
                return false;
            }
            if (x.RemainingOvertimeWork != y.RemainingOvertimeWork)
            {
                return false;
            }
            if (x.RemainingWork != y.RemainingWork)
            {
                return false;
            }
            // ResourceInitials and ResourceNames are compared as lists split on the comma
            // character by Comparison.AreEqualDelimited. GetHashCode hashes
            // Comparison.MakeDelimitedOrdered with the same delimiter. These two helpers must
            // agree, so that two lists that compare equal here also produce the same ordered
            // string.
            if (!Comparison.AreEqualDelimited(x.ResourceInitials, y.ResourceInitials, ','))
            {
                return false;
            }
            // Same delimited comparison as ResourceInitials, applied to ResourceNames.
            if (!Comparison.AreEqualDelimited(x.ResourceNames, y.ResourceNames, ','))
            {
                return false;
            }
            // The resource counts are compared only when IsNullOrEmpty is false for both lists. So
            // if one side is null or empty, this check passes whatever the other side holds.
            // Resources are never hashed.
            if (!x.Resources.IsNullOrEmpty() && !y.Resources.IsNullOrEmpty() && x.Resources.Count != y.Resources.Count)
            {
                return false;
            }
            if (x.Resume != y.Resume)
            {
                return false;
            }
            if (x.Rollup != y.Rollup)
            {
                return false;
            }
            // Start1..Start10 are compared in order after Start. GetHashCode follows the same
            // order.
            if (x.Start != y.Start)
            {
                return false;
            }
            if (x.Start1 != y.Start1)
            {
                return false;
            }
            if (x.Start2 != y.Start2)
            {
                return false;
            }
            if (x.Start3 != y.Start3)
            {
                return false;
            }
            if (x.Start4 != y.Start4)
            {
                return false;
            }
            if (x.Start5 != y.Start5)
            {
                return false;
            }
            if (x.Start6 != y.Start6)
            {
                return false;
            }
            if (x.Start7 != y.Start7)
            {
                return false;
            }
            if (x.Start8 != y.Start8)
            {
                return false;
            }
            if (x.Start9 != y.Start9)
            {
                return false;
            }
            if (x.Start10 != y.Start10)
            {
                return false;
            }
            if (x.StartSlack != y.StartSlack)
            {
                return false;
            }
            if (x.StartVariance != y.StartVariance)
            {
                return false;
            }
            // StatusDate, Stop and Summary are plain value comparisons, included in the hash.
            if (x.StatusDate != y.StatusDate)
            {
                return false;
            }
            if (x.Stop != y.Stop)
            {
                return false;
            }
            if (x.Summary != y.Summary)
            {
                return false;
            }
            // Text1..Text30 all go through Comparison.AreEqual. In GetHashCode, each contributes 0
            // when null or empty and its own string hash otherwise.
            if (!Comparison.AreEqual(x.Text1, y.Text1))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text2, y.Text2))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text3, y.Text3))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text4, y.Text4))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text5, y.Text5))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text6, y.Text6))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text7, y.Text7))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text8, y.Text8))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text9, y.Text9))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text10, y.Text10))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text11, y.Text11))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text12, y.Text12))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text13, y.Text13))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text14, y.Text14))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text15, y.Text15))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text16, y.Text16))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text17, y.Text17))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text18, y.Text18))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text19, y.Text19))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text20, y.Text20))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text21, y.Text21))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text22, y.Text22))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text23, y.Text23))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text24, y.Text24))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text25, y.Text25))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text26, y.Text26))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text27, y.Text27))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text28, y.Text28))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text29, y.Text29))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.Text30, y.Text30))
            {
                return false;
            }
            // TotalSlack is checked here but hashed last in GetHashCode. Hash order is independent
            // of check order.
            if (x.TotalSlack != y.TotalSlack)
            {
                return false;
            }
            // UniqueIDPredecessors and UniqueIDSuccessors are compared in both modes, even when
            // omitProjectSpecific is true. Tasks whose links point at different unique IDs
            // therefore still differ in that mode.
            if (!Comparison.AreEqual(x.UniqueIDPredecessors, y.UniqueIDPredecessors))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.UniqueIDSuccessors, y.UniqueIDSuccessors))
            {
                return false;
            }
            // VAC is compared as a string through Comparison.AreEqual and hashed as a string.
            if (!Comparison.AreEqual(x.VAC, y.VAC))
            {
                return false;
            }
            // WBS, WBSPredecessors and WBSSuccessors are compared as whole strings through
            // Comparison.AreEqual, without splitting on any delimiter.
            if (!Comparison.AreEqual(x.WBS, y.WBS))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.WBSPredecessors, y.WBSPredecessors))
            {
                return false;
            }
            if (!Comparison.AreEqual(x.WBSSuccessors, y.WBSSuccessors))
            {
                return false;
            }
            // Work and WorkVariance are the final checks. Work's != result is the last thing that
            // can make Equals return false.
            if (x.Work != y.Work)
            {
                return false;
            }
            if (x.WorkVariance != y.WorkVariance)
            {
                return false;
            }

            #endregion

            // Reached only when every check above passed for the active mode.
            return true;
        }

        /// <summary>
        /// Builds a hash over the properties in a fixed order, using the usual multiply-and-add
        /// pattern, and returns it. Two tasks that Equals reports equal under the same mode must
        /// produce the same value here. Each hashed property is also compared in Equals, and the
        /// mode-dependent fields switch the same way in both methods. The string hashes come from
        /// String.GetHashCode, which on runtimes with randomized string hashing differs between
        /// processes. The result should therefore not be stored or sent elsewhere.
        /// </summary>
        public int GetHashCode(IBelrovelTask obj)
        {
            // Null returns 0, matching Equals treating two nulls as equal.
            if (obj == null)
            {
                return 0;
            }
            // unchecked makes the repeated multiply by 23 wrap around on overflow instead of
            // throwing, even in a project built with overflow checking. Wrapping is expected after
            // only a few dozen steps.
            unchecked
            {
                // The seed of 17 keeps a task whose first fields all hash to 0 from producing 0 at
                // once. The first step gives 17*23 + h = 391 + h, where h is ActualDuration's
                // hash; each later step multiplies the running value by 23 and adds the next
                // field's hash.
                int result = 17;
                // The field order here differs from Equals; for example, ACWP comes before
                // ActualOvertimeCost. Reordering these lines changes every hash value but not
                // correctness.
                result = result*23 + obj.ActualDuration.GetHashCode();
                result = result*23 + obj.ActualFinish.GetHashCode();
                result = result*23 + obj.ACWP.GetHashCode();
                result = result*23 + obj.ActualOvertimeCost.GetHashCode();
                result = result*23 + obj.ActualOvertimeWork.GetHashCode();
                result = result*23 + obj.ActualStart.GetHashCode();
                result = result*23 + obj.ActualWork.GetHashCode();
                result = result*23 + obj.BaselineCost.GetHashCode();
                result = result*23 + obj.BaselineDuration.GetHashCode();
                result = result*23 + obj.BaselineDurationEstimated.GetHashCode();
                result = result*23 + obj.BaselineFinish.GetHashCode();
                result = result*23 + obj.BaselineStart.GetHashCode();
                result = result*23 + obj.BaselineWork.GetHashCode();
                result = result*23 + obj.BCWP.GetHashCode();
                result = result*23 + obj.BCWS.GetHashCode();
                result = result*23 + obj.ConstraintType.GetHashCode();
                result = result*23 + obj.Cost.GetHashCode();
                result = result*23 + obj.Cost1.GetHashCode();
                result = result*23 + obj.Cost2.GetHashCode();
                result = result*23 + obj.Cost3.GetHashCode();
                result = result*23 + obj.Cost4.GetHashCode();
                result = result*23 + obj.Cost5.GetHashCode();
                result = result*23 + obj.Cost6.GetHashCode();
                result = result*23 + obj.Cost7.GetHashCode();
                result = result*23 + obj.Cost8.GetHashCode();
                result = result*23 + obj.Cost9.GetHashCode();
                result = result*23 + obj.Cost10.GetHashCode();
                result = result*23 + obj.CostVariance.GetHashCode();
                result = result*23 + obj.Created.GetHashCode();
                result = result*23 + obj.Critical.GetHashCode();
                result = result*23 + obj.Date1.GetHashCode();
                result = result*23 + obj.Date2.GetHashCode();
                result = result*23 + obj.Date3.GetHashCode();
                result = result*23 + obj.Date4.GetHashCode();
                result = result*23 + obj.Date5.GetHashCode();
                result = result*23 + obj.Date6.GetHashCode();
                result = result*23 + obj.Date7.GetHashCode();
                result = result*23 + obj.Date8.GetHashCode();
                result = result*23 + obj.Date9.GetHashCode();
                result = result*23 + obj.Date10.GetHashCode();
                result = result*23 + obj.Duration.GetHashCode();
                result = result*23 + obj.Duration1.GetHashCode();
                result = result*23 + obj.Duration2.GetHashCode();
                result = result*23 + obj.Duration3.GetHashCode();
                result = result*23 + obj.Duration4.GetHashCode();
                result = result*23 + obj.Duration5.GetHashCode();
                result = result*23 + obj.Duration6.GetHashCode();
                result = result*23 + obj.Duration7.GetHashCode();
                result = result*23 + obj.Duration8.GetHashCode();
                result = result*23 + obj.Duration9.GetHashCode();
                result = result*23 + obj.Duration10.GetHashCode();
                result = result*23 + obj.DurationEstimated1.GetHashCode();
                result = result*23 + obj.DurationEstimated2.GetHashCode();
                result = result*23 + obj.DurationEstimated3.GetHashCode();
                result = result*23 + obj.DurationEstimated4.GetHashCode();
                result = result*23 + obj.DurationEstimated5.GetHashCode();
                result = result*23 + obj.DurationEstimated6.GetHashCode();
                result = result*23 + obj.DurationEstimated7.GetHashCode();
                result = result*23 + obj.DurationEstimated8.GetHashCode();
                result = result*23 + obj.DurationEstimated9.GetHashCode();
                result = result*23 + obj.DurationEstimated10.GetHashCode();
                result = result*23 + obj.DurationVariance.GetHashCode();
                result = result*23 + obj.EarlyFinish.GetHashCode();
                result = result*23 + obj.EarlyStart.GetHashCode();
                result = result*23 + obj.ExternalTask.GetHashCode();
                result = result*23 + obj.Finish.GetHashCode();
                result = result*23 + obj.Finish1.GetHashCode();
                result = result*23 + obj.Finish2.GetHashCode();
                result = result*23 + obj.Finish3.GetHashCode();
                result = result*23 + obj.Finish4.GetHashCode();
                result = result*23 + obj.Finish5.GetHashCode();
                result = result*23 + obj.Finish6.GetHashCode();
                result = result*23 + obj.Finish7.GetHashCode();
                result = result*23 + obj.Finish8.GetHashCode();
                result = result*23 + obj.Finish9.GetHashCode();
                result = result*23 + obj.Finish10.GetHashCode();
                result = result*23 + obj.FinishSlack.GetHashCode();
                result = result*23 + obj.FinishVariance.GetHashCode();
                result = result*23 + obj.Flag1.GetHashCode();
                result = result*23 + obj.Flag2.GetHashCode();
                result = result*23 + obj.Flag3.GetHashCode();
                result = result*23 + obj.Flag4.GetHashCode();
                result = result*23 + obj.Flag5.GetHashCode();
                result = result*23 + obj.Flag6.GetHashCode();
                result = result*23 + obj.Flag7.GetHashCode();
                result = result*23 + obj.Flag8.GetHashCode();
                result = result*23 + obj.Flag9.GetHashCode();
                result = result*23 + obj.Flag10.GetHashCode();
                result = result*23 + obj.Flag11.GetHashCode();
                result = result*23 + obj.Flag12.GetHashCode();
                result = result*23 + obj.Flag13.GetHashCode();
                result = result*23 + obj.Flag14.GetHashCode();
                result = result*23 + obj.Flag15.GetHashCode();
                result = result*23 + obj.Flag16.GetHashCode();
                result = result*23 + obj.Flag17.GetHashCode();
                result = result*23 + obj.Flag18.GetHashCode();
                result = result*23 + obj.Flag19.GetHashCode();
                result = result*23 + obj.Flag20.GetHashCode();
                result = result*23 + obj.FreeSlack.GetHashCode();
                // Only ID is mode-dependent at this point. The other identity strings are handled
                // further down, each guarded by the same flag.
                if (!omitProjectSpecific)
                {
                    // ID is hashed without a null check, unlike the string fields.
                    result = result*23 + obj.ID.GetHashCode();
                }
                result = result*23 + obj.LateFinish.GetHashCode();
                result = result*23 + obj.LateStart.GetHashCode();
                result = result*23 + obj.LevelIndividualAssignments.GetHashCode();
                result = result*23 + obj.LevelingCanSplit.GetHashCode();
                result = result*23 + obj.LevelingDelay.GetHashCode();
                result = result*23 + obj.LinkedFields.GetHashCode();
                result = result*23 + obj.Marked.GetHashCode();
                result = result*23 + obj.Milestone.GetHashCode();
                // A null or empty Name adds nothing at all, not even a multiply by 23, whereas the
                // Text fields add 0 after a multiply. Both styles are consistent with Equals as
                // long as equal names are treated alike.
                if (!String.IsNullOrEmpty(obj.Name))
                {
                    result = result*23 + obj.Name.GetHashCode();
                }
                // Notes follows the same skip-when-empty pattern as Name.
                if (!String.IsNullOrEmpty(obj.Notes))
                {
                    result = result*23 + obj.Notes.GetHashCode();
                }
                result = result*23 + obj.Number1.GetHashCode();
                result = result*23 + obj.Number2.GetHashCode();
                result = result*23 + obj.Number3.GetHashCode();
                result = result*23 + obj.Number4.GetHashCode();
                result = result*23 + obj.Number5.GetHashCode();
                result = result*23 + obj.Number6.GetHashCode();
                result = result*23 + obj.Number7.GetHashCode();
                result = result*23 + obj.Number8.GetHashCode();
                result = result*23 + obj.Number9.GetHashCode();
                result = result*23 + obj.Number10.GetHashCode();
                result = result*23 + obj.Number11.GetHashCode();
                result = result*23 + obj.Number12.GetHashCode();
                result = result*23 + obj.Number13.GetHashCode();
                result = result*23 + obj.Number14.GetHashCode();
                result = result*23 + obj.Number15.GetHashCode();
                result = result*23 + obj.Number16.GetHashCode();
                result = result*23 + obj.Number17.GetHashCode();
                result = result*23 + obj.Number18.GetHashCode();
                result = result*23 + obj.Number19.GetHashCode();
                result = result*23 + obj.Number20.GetHashCode();
                result = result*23 + obj.OutlineLevel.GetHashCode();
                // Null and the empty string both add 0. For example, OutlineCode1 null on one task
                // and "" on another gives the same step, result*23 + 0.
                result = result*23 + (String.IsNullOrEmpty(obj.OutlineCode1) ? 0 : obj.OutlineCode1.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.OutlineCode2) ? 0 : obj.OutlineCode2.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.OutlineCode3) ? 0 : obj.OutlineCode3.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.OutlineCode4) ? 0 : obj.OutlineCode4.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.OutlineCode5) ? 0 : obj.OutlineCode5.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.OutlineCode6) ? 0 : obj.OutlineCode6.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.OutlineCode7) ? 0 : obj.OutlineCode7.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.OutlineCode8) ? 0 : obj.OutlineCode8.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.OutlineCode9) ? 0 : obj.OutlineCode9.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.OutlineCode10) ? 0 : obj.OutlineCode10.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.OutlineNumber) ? 0 : obj.OutlineNumber.GetHashCode());
                result = result*23 + obj.Overallocated.GetHashCode();
                result = result*23 + obj.OvertimeCost.GetHashCode();
                result = result*23 + obj.OvertimeWork.GetHashCode();
                result = result*23 + obj.PercentComplete.GetHashCode();
                result = result*23 + obj.PercentWorkComplete.GetHashCode();
                // Predecessors is hashed only in the default mode, matching the Equals check that
                // is skipped when omitProjectSpecific is true.
                if (!omitProjectSpecific)
                {
                    result = result*23 + (String.IsNullOrEmpty(obj.Predecessors) ? 0 : obj.Predecessors.GetHashCode());
                }
                result = result*23 + obj.PreleveledFinish.GetHashCode();
                result = result*23 + obj.PreleveledStart.GetHashCode();
                result = result*23 + obj.Priority.GetHashCode();
                // Project is hashed only in the default mode, for the same reason as Predecessors.
                if (!omitProjectSpecific)
                {
                    result = result*23 + (String.IsNullOrEmpty(obj.Project) ? 0 : obj.Project.GetHashCode());
                }
                result = result*23 + obj.Recurring.GetHashCode();
                result = result*23 + obj.RegularWork.GetHashCode();
                result = result*23 + obj.RemainingCost.GetHashCode();
                result = result*23 + obj.RemainingDuration.GetHashCode();
                result = result*23 + obj.RemainingOvertimeCost.GetHashCode();
                result = result*23 + obj.RemainingOvertimeWork.GetHashCode();
                result = result*23 + obj.RemainingWork.GetHashCode();
                // Hashes the delimited-ordered form rather than the raw string. Two resource lists
                // that AreEqualDelimited accepts as equal must produce the same ordered string
                // here, or equal tasks would hash apart.
                result = result*23 + (String.IsNullOrEmpty(obj.ResourceInitials) ? 0 : Comparison.MakeDelimitedOrdered(obj.ResourceInitials, ',').GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.ResourceNames) ? 0 : Comparison.MakeDelimitedOrdered(obj.ResourceNames, ',').GetHashCode());
                result = result*23 + obj.Resume.GetHashCode();
                result = result*23 + obj.Rollup.GetHashCode();
                result = result*23 + obj.Start.GetHashCode();
                result = result*23 + obj.Start1.GetHashCode();
                result = result*23 + obj.Start2.GetHashCode();
                result = result*23 + obj.Start3.GetHashCode();
                result = result*23 + obj.Start4.GetHashCode();
                result = result*23 + obj.Start5.GetHashCode();
                result = result*23 + obj.Start6.GetHashCode();
                result = result*23 + obj.Start7.GetHashCode();
                result = result*23 + obj.Start8.GetHashCode();
                result = result*23 + obj.Start9.GetHashCode();
                result = result*23 + obj.Start10.GetHashCode();
                result = result*23 + obj.StartSlack.GetHashCode();
                result = result*23 + obj.StartVariance.GetHashCode();
                result = result*23 + obj.StatusDate.GetHashCode();
                result = result*23 + obj.Stop.GetHashCode();
                result = result*23 + obj.Summary.GetHashCode();
                // Subproject and Successors are mode-dependent, like the identity fields compared
                // in Equals.
                if (!omitProjectSpecific)
                {
                    result = result*23 + (String.IsNullOrEmpty(obj.Subproject) ? 0 : obj.Subproject.GetHashCode());
                    result = result*23 + (String.IsNullOrEmpty(obj.Successors) ? 0 : obj.Successors.GetHashCode());
                }
                // Text1..Text30 each add 0 when null or empty and their string hash otherwise.
                result = result*23 + (String.IsNullOrEmpty(obj.Text1) ? 0 : obj.Text1.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text2) ? 0 : obj.Text2.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text3) ? 0 : obj.Text3.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text4) ? 0 : obj.Text4.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text5) ? 0 : obj.Text5.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text6) ? 0 : obj.Text6.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text7) ? 0 : obj.Text7.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text8) ? 0 : obj.Text8.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text9) ? 0 : obj.Text9.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text10) ? 0 : obj.Text10.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text11) ? 0 : obj.Text11.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text12) ? 0 : obj.Text12.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text13) ? 0 : obj.Text13.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text14) ? 0 : obj.Text14.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text15) ? 0 : obj.Text15.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text16) ? 0 : obj.Text16.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text17) ? 0 : obj.Text17.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text18) ? 0 : obj.Text18.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text19) ? 0 : obj.Text19.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text20) ? 0 : obj.Text20.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text21) ? 0 : obj.Text21.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text22) ? 0 : obj.Text22.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text23) ? 0 : obj.Text23.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text24) ? 0 : obj.Text24.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text25) ? 0 : obj.Text25.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text26) ? 0 : obj.Text26.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text27) ? 0 : obj.Text27.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text28) ? 0 : obj.Text28.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text29) ? 0 : obj.Text29.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.Text30) ? 0 : obj.Text30.GetHashCode());
                // This mirrors the identity switch in Equals. In the default mode, UniqueID is
                // hashed, with null or empty giving 0; otherwise StrippedUniqueID() is hashed
                // instead.
                if (!omitProjectSpecific)
                {
                    result = result*23 + (String.IsNullOrEmpty(obj.UniqueID) ? 0 : obj.UniqueID.GetHashCode());
                }
                else
                {
                    // The result of StrippedUniqueID() is hashed with no null guard, unlike the
                    // string fields around it.
                    result = result*23 + obj.StrippedUniqueID().GetHashCode();
                }
                // The link and WBS strings that follow are hashed in both modes, just as Equals
                // compares them in both modes.
                result = result*23 + (String.IsNullOrEmpty(obj.UniqueIDPredecessors) ? 0 : obj.UniqueIDPredecessors.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.UniqueIDSuccessors) ? 0 : obj.UniqueIDSuccessors.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.VAC) ? 0 : obj.VAC.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.WBS) ? 0 : obj.WBS.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.WBSPredecessors) ? 0 : obj.WBSPredecessors.GetHashCode());
                result = result*23 + (String.IsNullOrEmpty(obj.WBSSuccessors) ? 0 : obj.WBSSuccessors.GetHashCode());
                // Work and WorkVariance are hashed as plain values.
                result = result*23 + obj.Work.GetHashCode();
                result = result*23 + obj.WorkVariance.GetHashCode();
                // TotalSlack is hashed last even though Equals checks it before the UniqueID
                // links. Only the set of hashed fields has to match Equals, not their order.
                result = result*23 + obj.TotalSlack.GetHashCode();
                // The wrapped 32-bit value is returned as is and can be negative.
                return result;
            }
        }

        #endregion
    }
}
