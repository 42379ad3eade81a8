/*
 * Builds a list of the names of task fields whose values differ between two IBelrovelTask
 * instances, so a caller can see which fields changed rather than only whether anything changed.
 * The single extension method walks a fixed sequence of field checks and appends a name each time
 * a pair differs. The list order is the order of the checks. Most fields use the language's !=
 * operator. Name, Notes, the OutlineCode, Text, UniqueID-list and WBS fields go through
 * Comparison.AreEqual, and the resource name and initial lists go through
 * Comparison.AreEqualDelimited. The omitProjectSpecific switch changes how Predecessors, Project,
 * Subproject, Successors and UniqueID are handled; no other check reads it.
 */
using GALDEVIOCommon;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALDEVIOInternal
{
    /// <summary>
    /// Extension methods over IBelrovelTask that compare two tasks and report which fields differ,
    /// by name.
    /// </summary>
    public static class BelrovelTaskUtil
    {
        /// <summary>
        /// Compares x against y one field at a time and returns the names of the fields that
        /// differ, with no values attached. Each name appears at most once, because every field has
        /// a single check. OutlineChildren and UniqueID have more than one branch, but those
        /// branches are mutually exclusive. When omitProjectSpecific is true, Predecessors,
        /// Project, Subproject and Successors are not read at all, and UniqueID is compared through
        /// StrippedUniqueID() instead of directly. No field is written, so neither task is changed
        /// by the call.
        /// </summary>
        public static List<string> GetDifferences(this IBelrovelTask x, IBelrovelTask y, bool omitProjectSpecific)
        {
            // A new list is created on every call and handed back to the caller as is. An empty
            // list therefore means that none of the checked fields differ between the two tasks.
            List<string> result = new List<string>();

            // This is the first property read on both arguments. Although the method is an
            // extension method and can be called with a null x, a null x or a null y throws
            // NullReferenceException here before anything is added to the list.
            if (x.ActualDuration != y.ActualDuration)
            {
                result.Add("ActualDuration");
            }
            if (x.ActualFinish != y.ActualFinish)
            {
                result.Add("ActualFinish");
            }
            if (x.ActualOvertimeCost != y.ActualOvertimeCost)
            {
                result.Add("ActualOvertimeCost");
            }
            if (x.ActualOvertimeWork != y.ActualOvertimeWork)
            {
                result.Add("ActualOvertimeWork");
            }
            if (x.ActualStart != y.ActualStart)
            {
                result.Add("ActualStart");
            }
            if (x.ActualWork != y.ActualWork)
            {
                result.Add("ActualWork");
            }
            // ACWP, BCWP and BCWS are compared with plain != and are reported under exactly those
            // names, in the same way as the cost and work fields around them.
            if (x.ACWP != y.ACWP)
            {
                result.Add("ACWP");
            }
            if (x.BaselineCost != y.BaselineCost)
            {
                result.Add("BaselineCost");
            }
            if (x.BaselineDuration != y.BaselineDuration)
            {
                result.Add("BaselineDuration");
            }
            if (x.BaselineDurationEstimated != y.BaselineDurationEstimated)
            {
                result.Add("BaselineDurationEstimated");
            }
            if (x.BaselineFinish != y.BaselineFinish)
            {
                result.Add("BaselineFinish");
            }
            if (x.BaselineStart != y.BaselineStart)
            {
                result.Add("BaselineStart");
            }
            if (x.BaselineWork != y.BaselineWork)
            {
                result.Add("BaselineWork");
            }
            if (x.BCWP != y.BCWP)
            {
                result.Add("BCWP");
            }
            if (x.BCWS != y.BCWS)
            {
                result.Add("BCWS");
            }
            // ConstraintType gets the same direct comparison as the numeric fields. Any two values
            // that the type's != operator treats as unequal add the name.
            if (x.ConstraintType != y.ConstraintType)
            {
                result.Add("ConstraintType");
            }
            if (x.Cost != y.Cost)
            {
                result.Add("Cost");
            }
            // The numbered Cost checks do not run in numeric order: Cost10 is checked right after
            // Cost1. If Cost2 and Cost10 both differ, the result lists "Cost10" before "Cost2". A
            // caller that depends on list order sees this sequence.
            if (x.Cost1 != y.Cost1)
            {
                result.Add("Cost1");
            }
            if (x.Cost10 != y.Cost10)
            {
                result.Add("Cost10");
            }
            if (x.Cost2 != y.Cost2)
            {
                result.Add("Cost2");
            }
            if (x.Cost3 != y.Cost3)
            {
                result.Add("Cost3");
            }
            if (x.Cost4 != y.Cost4)
            {
                result.Add("Cost4");
            }
            if (x.Cost5 != y.Cost5)
            {
                result.Add("Cost5");
            }
            if (x.Cost6 != y.Cost6)
            {
                result.Add("Cost6");
            }
            if (x.Cost7 != y.Cost7)
            {
                result.Add("Cost7");
            }
            if (x.Cost8 != y.Cost8)
            {
                result.Add("Cost8");
            }
            if (x.Cost9 != y.Cost9)
            {
                result.Add("Cost9");
            }
            if (x.CostVariance != y.CostVariance)
            {
                result.Add("CostVariance");
            }
            // Created is compared directly, so any difference in the value the property returns is
            // reported, however small.
            if (x.Created != y.Created)
            {
                result.Add("Created");
            }
            if (x.Critical != y.Critical)
            {
                result.Add("Critical");
            }
            // The Date checks follow the same order as the Cost checks, with Date10 between Date1
            // and Date2. That order carries into the returned list.
            if (x.Date1 != y.Date1)
            {
                result.Add("Date1");
            }
            if (x.Date10 != y.Date10)
            {
                result.Add("Date10");
            }
            if (x.Date2 != y.Date2)
            {
                result.Add("Date2");
            }
            if (x.Date3 != y.Date3)
            {
                result.Add("Date3");
            }
            if (x.Date4 != y.Date4)
            {
                result.Add("Date4");
            }
            if (x.Date5 != y.Date5)
            {
                result.Add("Date5");
            }
            if (x.Date6 != y.Date6)
            {
                result.Add("Date6");
            }
            if (x.Date7 != y.Date7)
            {
                result.Add("Date7");
            }
            if (x.Date8 != y.Date8)
            {
                result.Add("Date8");
            }
            if (x.Date9 != y.Date9)
            {
                result.Add("Date9");
            }
            if (x.Duration != y.Duration)
            {
                result.Add("Duration");
            }
            // In the Duration group, Duration10 comes after Duration2 rather than after Duration1,
            // unlike the Cost, Date, DurationEstimated and Finish groups. When Duration1,
            // Duration2 and Duration10 all differ, the list reads Duration1, Duration2,
            // Duration10.
            if (x.Duration1 != y.Duration1)
            {
                result.Add("Duration1");
            }
            if (x.Duration2 != y.Duration2)
            {
                result.Add("Duration2");
            }
            if (x.Duration10 != y.Duration10)
            {
                result.Add("Duration10");
            }
            if (x.Duration3 != y.Duration3)
            {
                result.Add("Duration3");
            }
            if (x.Duration4 != y.Duration4)
            {
                result.Add("Duration4");
            }
            if (x.Duration5 != y.Duration5)
            {
                result.Add("Duration5");
            }
            if (x.Duration6 != y.Duration6)
            {
                result.Add("Duration6");
            }
            if (x.Duration7 != y.Duration7)
            {
                result.Add("Duration7");
            }
            if (x.Duration8 != y.Duration8)
            {
                result.Add("Duration8");
            }
            if (x.Duration9 != y.Duration9)
            {
                result.Add("Duration9");
            }
            // The DurationEstimated checks return to the 1, 10, 2 … 9 order also used for Cost and
            // Date.
            if (x.DurationEstimated1 != y.DurationEstimated1)
            {
                result.Add("DurationEstimated1");
            }
            if (x.DurationEstimated10 != y.DurationEstimated10)
            {
                result.Add("DurationEstimated10");
            }
            if (x.DurationEstimated2 != y.DurationEstimated2)
            {
                result.Add("DurationEstimated2");
            }
            if (x.DurationEstimated3 != y.DurationEstimated3)
            {
                result.Add("DurationEstimated3");
            }
            if (x.DurationEstimated4 != y.DurationEstimated4)
            {
                result.Add("DurationEstimated4");
            }
            if (x.DurationEstimated5 != y.DurationEstimated5)
            {
                result.Add("DurationEstimated5");
            }
            if (x.DurationEstimated6 != y.DurationEstimated6)
            {
                result.Add("DurationEstimated6");
            }
            if (x.DurationEstimated7 != y.DurationEstimated7)
            {
                result.Add("DurationEstimated7");
            }
            if (x.DurationEstimated8 != y.DurationEstimated8)
            {
                result.Add("DurationEstimated8");
            }
            if (x.DurationEstimated9 != y.DurationEstimated9)
            {
                result.Add("DurationEstimated9");
            }
            if (x.DurationVariance != y.DurationVariance)
            {
                result.Add("DurationVariance");
            }
            if (x.EarlyFinish != y.EarlyFinish)
            {
                result.Add("EarlyFinish");
            }
            if (x.EarlyStart != y.EarlyStart)
            {
                result.Add("EarlyStart");
            }
            if (x.ExternalTask != y.ExternalTask)
            {
                result.Add("ExternalTask");
            }
            if (x.Finish != y.Finish)
            {
                result.Add("Finish");
            }
            // The Finish checks use the 1, 10, 2 … 9 ordering as well. FinishSlack and
            // FinishVariance are checked after the ten numbered fields.
            if (x.Finish1 != y.Finish1)
            {
                result.Add("Finish1");
            }
            if (x.Finish10 != y.Finish10)
            {
                result.Add("Finish10");
            }
            if (x.Finish2 != y.Finish2)
            {
                result.Add("Finish2");
            }
            if (x.Finish3 != y.Finish3)
            {
                result.Add("Finish3");
            }
            if (x.Finish4 != y.Finish4)
            {
                result.Add("Finish4");
            }
            if (x.Finish5 != y.Finish5)
            {
                result.Add("Finish5");
            }
            if (x.Finish6 != y.Finish6)
            {
                result.Add("Finish6");
            }
            if (x.Finish7 != y.Finish7)
            {
                result.Add("Finish7");
            }
            if (x.Finish8 != y.Finish8)
            {
                result.Add("Finish8");
            }
            if (x.Finish9 != y.Finish9)
            {
                result.Add("Finish9");
            }
            if (x.FinishSlack != y.FinishSlack)
            {
                result.Add("FinishSlack");
            }
            if (x.FinishVariance != y.FinishVariance)
            {
                result.Add("FinishVariance");
            }
            // The twenty Flag checks run in plain numeric order from Flag1 to Flag20. Their names
            // appear in the list in that order.
            if (x.Flag1 != y.Flag1)
            {
                result.Add("Flag1");
            }
            if (x.Flag2 != y.Flag2)
            {
                result.Add("Flag2");
            }
            if (x.Flag3 != y.Flag3)
            {
                result.Add("Flag3");
            }
            if (x.Flag4 != y.Flag4)
            {
                result.Add("Flag4");
            }
            if (x.Flag5 != y.Flag5)
            {
                result.Add("Flag5");
            }
            if (x.Flag6 != y.Flag6)
            {
                result.Add("Flag6");
            }
            if (x.Flag7 != y.Flag7)
            {
                result.Add("Flag7");
            }
            if (x.Flag8 != y.Flag8)
            {
                result.Add("Flag8");
            }
            if (x.Flag9 != y.Flag9)
            {
                result.Add("Flag9");
            }
            if (x.Flag10 != y.Flag10)
            {
                result.Add("Flag10");
            }
            if (x.Flag11 != y.Flag11)
            {
                result.Add("Flag11");
            }
            if (x.Flag12 != y.Flag12)
            {
                result.Add("Flag12");
            }
            if (x.Flag13 != y.Flag13)
            {
                result.Add("Flag13");
            }
            if (x.Flag14 != y.Flag14)
            {
                result.Add("Flag14");
            }
            if (x.Flag15 != y.Flag15)
            {
                result.Add("Flag15");
            }
            if (x.Flag16 != y.Flag16)
            {
                result.Add("Flag16");
            }
            if (x.Flag17 != y.Flag17)
            {
                result.Add("Flag17");
            }
            if (x.Flag18 != y.Flag18)
            {
                result.Add("Flag18");
            }
            if (x.Flag19 != y.Flag19)
            {
                result.Add("Flag19");
            }
            if (x.Flag20 != y.Flag20)
            {
                result.Add("Flag20");
            }
            if (x.FreeSlack != y.FreeSlack)
            {
                result.Add("FreeSlack");
            }
            // ID is always compared directly, whatever omitProjectSpecific says. Only UniqueID has
            // a stripped comparison path further down.
            if (x.ID != y.ID)
            {
                result.Add("ID");
            }
            if (x.LateFinish != y.LateFinish)
            {
                result.Add("LateFinish");
            }
            if (x.LateStart != y.LateStart)
            {
                result.Add("LateStart");
            }
            if (x.LevelIndividualAssignments != y.LevelIndividualAssignments)
            {
                result.Add("LevelIndividualAssignments");
            }
            if (x.LevelingCanSplit != y.LevelingCanSplit)
            {
                result.Add("LevelingCanSplit");
            }
            if (x.LevelingDelay != y.LevelingDelay)
            {
                result.Add("LevelingDelay");
            }
            // LinkedFields is compared with != like the surrounding scalar fields. It has no
            // special handling.
            if (x.LinkedFields != y.LinkedFields)
            {
                result.Add("LinkedFields");
            }
            if (x.Marked != y.Marked)
            {
                result.Add("Marked");
            }
            if (x.Milestone != y.Milestone)
            {
                result.Add("Milestone");
            }
            // Name is the first field routed through Comparison.AreEqual instead of !=. The
            // helper's result is negated, so "Name" is added whenever the helper reports the two
            // values as not equal. Notes, OutlineCode1–10, OutlineNumber, Text1–30,
            // UniqueIDPredecessors, UniqueIDSuccessors, VAC, WBS, WBSPredecessors and
            // WBSSuccessors follow the same pattern.
            if (!Comparison.AreEqual(x.Name, y.Name))
            {
                result.Add("Name");
            }
            if (!Comparison.AreEqual(x.Notes, y.Notes))
            {
                result.Add("Notes");
            }
            // Number1 to Number20 are checked in numeric order with direct comparison, mirroring
            // the Flag group.
            if (x.Number1 != y.Number1)
            {
                result.Add("Number1");
            }
            if (x.Number2 != y.Number2)
            {
                result.Add("Number2");
            }
            if (x.Number3 != y.Number3)
            {
                result.Add("Number3");
            }
            if (x.Number4 != y.Number4)
            {
                result.Add("Number4");
            }
            if (x.Number5 != y.Number5)
            {
                result.Add("Number5");
            }
            if (x.Number6 != y.Number6)
            {
                result.Add("Number6");
            }
            if (x.Number7 != y.Number7)
            {
                result.Add("Number7");
            }
            if (x.Number8 != y.Number8)
            {
                result.Add("Number8");
            }
            if (x.Number9 != y.Number9)
            {
                result.Add("Number9");
            }
            if (x.Number10 != y.Number10)
            {
                result.Add("Number10");
            }
            if (x.Number11 != y.Number11)
            {
                result.Add("Number11");
            }
            if (x.Number12 != y.Number12)
            {
                result.Add("Number12");
            }
            if (x.Number13 != y.Number13)
            {
                result.Add("Number13");
            }
            if (x.Number14 != y.Number14)
            {
                result.Add("Number14");
            }
            if (x.Number15 != y.Number15)
            {
                result.Add("Number15");
            }
            if (x.Number16 != y.Number16)
            {
                result.Add("Number16");
            }
            if (x.Number17 != y.Number17)
            {
                result.Add("Number17");
            }
            if (x.Number18 != y.Number18)
            {
                result.Add("Number18");
            }
            if (x.Number19 != y.Number19)
            {
                result.Add("Number19");
            }
            if (x.Number20 != y.Number20)
            {
                result.Add("Number20");
            }
            // Only the count of outline children is compared, never which children they are. For
            // example, x with children A and B against y with children C and D adds nothing. x
            // with two children against y with three adds "OutlineChildren". This branch handles
            // the two cases where x has children: y is null, or the counts differ.
            if (x.OutlineChildren != null)
            {
                // A null y collection counts as a difference even when x's collection is empty. So
                // an empty x against a null y still adds the name.
                if (y.OutlineChildren == null)
                {
                    result.Add("OutlineChildren");
                }
                else if (x.OutlineChildren.Count() != y.OutlineChildren.Count())
                {
                    // Count() is the LINQ extension, so each collection may be fully enumerated
                    // here to count its items.
                    result.Add("OutlineChildren");
                }
            }
            // This covers the remaining mismatch, a null x against a non-null y, empty or not.
            // When both are null, none of the three branches adds anything.
            if (x.OutlineChildren == null && y.OutlineChildren != null)
            {
                result.Add("OutlineChildren");
            }
            // OutlineLevel is compared separately from OutlineChildren. A task can match on child
            // count and still be reported for a different level, or the other way round.
            if (x.OutlineLevel != y.OutlineLevel)
            {
                result.Add("OutlineLevel");
            }
            // All ten OutlineCode fields go through Comparison.AreEqual, in numeric order from 1
            // to 10.
            if (!Comparison.AreEqual(x.OutlineCode1, y.OutlineCode1))
            {
                result.Add("OutlineCode1");
            }
            if (!Comparison.AreEqual(x.OutlineCode2, y.OutlineCode2))
            {
                result.Add("OutlineCode2");
            }
            if (!Comparison.AreEqual(x.OutlineCode3, y.OutlineCode3))
            {
                result.Add("OutlineCode3");
            }
            if (!Comparison.AreEqual(x.OutlineCode4, y.OutlineCode4))
            {
                result.Add("OutlineCode4");
            }
            if (!Comparison.AreEqual(x.OutlineCode5, y.OutlineCode5))
            {
                result.Add("OutlineCode5");
            }
            if (!Comparison.AreEqual(x.OutlineCode6, y.OutlineCode6))
            {
                result.Add("OutlineCode6");
            }
            if (!Comparison.AreEqual(x.OutlineCode7, y.OutlineCode7))
            {
                result.Add("OutlineCode7");
            }
            if (!Comparison.AreEqual(x.OutlineCode8, y.OutlineCode8))
            {
                result.Add("OutlineCode8");
            }
            if (!Comparison.AreEqual(x.OutlineCode9, y.OutlineCode9))
            {
                result.Add("OutlineCode9");
            }
            if (!Comparison.AreEqual(x.OutlineCode10, y.OutlineCode10))
            {
                result.Add("OutlineCode10");
            }
            // OutlineNumber uses the same helper as the outline codes, not the direct != used for
            // OutlineLevel just above.
            if (!Comparison.AreEqual(x.OutlineNumber, y.OutlineNumber))
            {
                result.Add("OutlineNumber");
            }
            if (x.Overallocated != y.Overallocated)
            {
                result.Add("Overallocated");
            }
            if (x.OvertimeCost != y.OvertimeCost)
            {
                result.Add("OvertimeCost");
            }
            if (x.OvertimeWork != y.OvertimeWork)
            {
                result.Add("OvertimeWork");
            }
            // PercentComplete and PercentWorkComplete are compared directly. A difference in
            // either adds only that field's name.
            if (x.PercentComplete != y.PercentComplete)
            {
                result.Add("PercentComplete");
            }
            if (x.PercentWorkComplete != y.PercentWorkComplete)
            {
                result.Add("PercentWorkComplete");
            }
            // The flag is tested first, so when omitProjectSpecific is true the && short-circuits
            // and Predecessors is never read. The name cannot appear in the result in that case.
            if (!omitProjectSpecific && x.Predecessors != y.Predecessors)
            {
                result.Add("Predecessors");
            }
            if (x.PreleveledFinish != y.PreleveledFinish)
            {
                result.Add("PreleveledFinish");
            }
            if (x.PreleveledStart != y.PreleveledStart)
            {
                result.Add("PreleveledStart");
            }
            if (x.Priority != y.Priority)
            {
                result.Add("Priority");
            }
            if (x.Recurring != y.Recurring)
            {
                result.Add("Recurring");
            }
            if (x.RegularWork != y.RegularWork)
            {
                result.Add("RegularWork");
            }
            if (x.RemainingCost != y.RemainingCost)
            {
                result.Add("RemainingCost");
            }
            if (x.RemainingDuration != y.RemainingDuration)
            {
                result.Add("RemainingDuration");
            }
            if (x.RemainingOvertimeCost != y.RemainingOvertimeCost)
            {
                result.Add("RemainingOvertimeCost");
            }
            if (x.RemainingOvertimeWork != y.RemainingOvertimeWork)
            {
                result.Add("RemainingOvertimeWork");
            }
            if (x.RemainingWork != y.RemainingWork)
            {
                result.Add("RemainingWork");
            }
            // The resource initial and resource name strings are compared by
            // Comparison.AreEqualDelimited, which is given a comma as its separator argument. This
            // differs from the single-value AreEqual used for the text fields.
            if (!Comparison.AreEqualDelimited(x.ResourceInitials, y.ResourceInitials, ','))
            {
                result.Add("ResourceInitials");
            }
            if (!Comparison.AreEqualDelimited(x.ResourceNames, y.ResourceNames, ','))
            {
                result.Add("ResourceNames");
            }
            // Resources is checked only when both sides pass the IsNullOrEmpty test as non-empty,
            // and then only by Count. For example, 2 resources against 3 adds "Resources". Two
            // resources against two different ones adds nothing. An empty or null list on either
            // side also adds nothing, even if the other side has items.
            if (!x.Resources.IsNullOrEmpty() && !y.Resources.IsNullOrEmpty() && x.Resources.Count != y.Resources.Count)
            {
                result.Add("Resources");
            }
            if (x.Resume != y.Resume)
            {
                result.Add("Resume");
            }
            if (x.Rollup != y.Rollup)
            {
                result.Add("Rollup");
            }
            // The Start checks run from Start1 to Start10 in numeric order, unlike the Finish
            // group, which puts 10 second.
            if (x.Start != y.Start)
            {
                result.Add("Start");
            }
            if (x.Start1 != y.Start1)
            {
                result.Add("Start1");
            }
            if (x.Start2 != y.Start2)
            {
                result.Add("Start2");
            }
            if (x.Start3 != y.Start3)
            {
                result.Add("Start3");
            }
            if (x.Start4 != y.Start4)
            {
                result.Add("Start4");
            }
            if (x.Start5 != y.Start5)
            {
                result.Add("Start5");
            }
            if (x.Start6 != y.Start6)
            {
                result.Add("Start6");
            }
            if (x.Start7 != y.Start7)
            {
                result.Add("Start7");
            }
            if (x.Start8 != y.Start8)
            {
                result.Add("Start8");
            }
            if (x.Start9 != y.Start9)
            {
                result.Add("Start9");
            }
            if (x.Start10 != y.Start10)
            {
                result.Add("Start10");
            }
            if (x.StartSlack != y.StartSlack)
            {
                result.Add("StartSlack");
            }
            if (x.StartVariance != y.StartVariance)
            {
                result.Add("StartVariance");
            }
            // StatusDate and Stop are compared directly, like the other date-valued fields in this
            // method.
            if (x.StatusDate != y.StatusDate)
            {
                result.Add("StatusDate");
            }
            if (x.Stop != y.Stop)
            {
                result.Add("Stop");
            }
            // When omitProjectSpecific is true, this whole block is skipped, so Project,
            // Subproject and Successors are neither read nor reported. Together with the
            // Predecessors check above, these are the fields the flag removes outright.
            if (!omitProjectSpecific)
            {
                if (x.Project != y.Project)
                {
                    result.Add("Project");
                }
                if (x.Subproject != y.Subproject)
                {
                    result.Add("Subproject");
                }
                if (x.Successors != y.Successors)
                {
                    result.Add("Successors");
                }
            }
            // Summary is outside the omitProjectSpecific block, so it is always compared.
            if (x.Summary != y.Summary)
            {
                result.Add("Summary");
            }
            // Text1 to Text30 each go through Comparison.AreEqual in numeric order. This is the
            // longest run of checks and adds up to thirty names.
            if (!Comparison.AreEqual(x.Text1, y.Text1))
            {
                result.Add("Text1");
            }
            if (!Comparison.AreEqual(x.Text2, y.Text2))
            {
                result.Add("Text2");
            }
            if (!Comparison.AreEqual(x.Text3, y.Text3))
            {
                result.Add("Text3");
            }
            if (!Comparison.AreEqual(x.Text4, y.Text4))
            {
                result.Add("Text4");
            }
            if (!Comparison.AreEqual(x.Text5, y.Text5))
            {
                result.Add("Text5");
            }
            if (!Comparison.AreEqual(x.Text6, y.Text6))
            {
                result.Add("Text6");
            }
            if (!Comparison.AreEqual(x.Text7, y.Text7))
            {
                result.Add("Text7");
            }
            if (!Comparison.AreEqual(x.Text8, y.Text8))
            {
                result.Add("Text8");
            }
            if (!Comparison.AreEqual(x.Text9, y.Text9))
            {
                result.Add("Text9");
            }
            if (!Comparison.AreEqual(x.Text10, y.Text10))
            {
                result.Add("Text10");
            }
            if (!Comparison.AreEqual(x.Text11, y.Text11))
            {
                result.Add("Text11");
            }
            if (!Comparison.AreEqual(x.Text12, y.Text12))
            {
                result.Add("Text12");
            }
            if (!Comparison.AreEqual(x.Text13, y.Text13))
            {
                result.Add("Text13");
            }
            if (!Comparison.AreEqual(x.Text14, y.Text14))
            {
                result.Add("Text14");
            }
            if (!Comparison.AreEqual(x.Text15, y.Text15))
            {
                result.Add("Text15");
            }
            if (!Comparison.AreEqual(x.Text16, y.Text16))
            {
                result.Add("Text16");
            }
            if (!Comparison.AreEqual(x.Text17, y.Text17))
            {
                result.Add("Text17");
            }
            if (!Comparison.AreEqual(x.Text18, y.Text18))
            {
                result.Add("Text18");
            }
            if (!Comparison.AreEqual(x.Text19, y.Text19))
            {
                result.Add("Text19");
            }
            if (!Comparison.AreEqual(x.Text20, y.Text20))
            {
                result.Add("Text20");
            }
            if (!Comparison.AreEqual(x.Text21, y.Text21))
            {
                result.Add("Text21");
            }
            if (!Comparison.AreEqual(x.Text22, y.Text22))
            {
                result.Add("Text22");
            }
            if (!Comparison.AreEqual(x.Text23, y.Text23))
            {
                result.Add("Text23");
            }
            if (!Comparison.AreEqual(x.Text24, y.Text24))
            {
                result.Add("Text24");
            }
            if (!Comparison.AreEqual(x.Text25, y.Text25))
            {
                result.Add("Text25");
            }
            if (!Comparison.AreEqual(x.Text26, y.Text26))
            {
                result.Add("Text26");
            }
            if (!Comparison.AreEqual(x.Text27, y.Text27))
            {
                result.Add("Text27");
            }
            if (!Comparison.AreEqual(x.Text28, y.Text28))
            {
                result.Add("Text28");
            }
            if (!Comparison.AreEqual(x.Text29, y.Text29))
            {
                result.Add("Text29");
            }
            if (!Comparison.AreEqual(x.Text30, y.Text30))
            {
                result.Add("Text30");
            }
            // TotalSlack is compared directly, like FreeSlack, StartSlack and FinishSlack before
            // it.
            if (x.TotalSlack != y.TotalSlack)
            {
                result.Add("TotalSlack");
            }
            // Both branches report under the same name, "UniqueID", so a caller cannot tell from
            // the list which comparison was used. With omitProjectSpecific true, the values
            // compared are whatever StrippedUniqueID() returns for each task.
            if (omitProjectSpecific)
            {
                // StrippedUniqueID() is called once on each task. "UniqueID" is added only when
                // those two results differ, so two tasks whose raw UniqueID values differ can
                // still produce no entry here.
                if (x.StrippedUniqueID() != y.StrippedUniqueID())
                {
                    result.Add("UniqueID");
                }
            }
            else
            {
                // With omitProjectSpecific false, the raw UniqueID properties are compared
                // directly.
                if (x.UniqueID != y.UniqueID)
                {
                    result.Add("UniqueID");
                }
            }
            // UniqueIDPredecessors and UniqueIDSuccessors are compared even when
            // omitProjectSpecific is true. The flag does not touch these two fields, while it does
            // drop Predecessors and Successors.
            if (!Comparison.AreEqual(x.UniqueIDPredecessors, y.UniqueIDPredecessors))
            {
                result.Add("UniqueIDPredecessors");
            }
            if (!Comparison.AreEqual(x.UniqueIDSuccessors, y.UniqueIDSuccessors))
            {
                result.Add("UniqueIDSuccessors");
            }
            // VAC goes through Comparison.AreEqual, unlike the cost-type fields above, which all
            // use !=.
            if (!Comparison.AreEqual(x.VAC, y.VAC))
            {
                result.Add("VAC");
            }
            if (!Comparison.AreEqual(x.WBS, y.WBS))
            {
                result.Add("WBS");
            }
            // WBSPredecessors and WBSSuccessors are also compared whatever the flag says, like the
            // UniqueID-based lists.
            if (!Comparison.AreEqual(x.WBSPredecessors, y.WBSPredecessors))
            {
                result.Add("WBSPredecessors");
            }
            if (!Comparison.AreEqual(x.WBSSuccessors, y.WBSSuccessors))
            {
                result.Add("WBSSuccessors");
            }
            // Work and WorkVariance are the last two checks, so when they differ they are the
            // final entries in the list.
            if (x.Work != y.Work)
            {
                result.Add("Work");
            }
            if (x.WorkVariance != y.WorkVariance)
            {
                result.Add("WorkVariance");
            }

            // The list is returned without sorting or removing duplicates, so the order of entries
            // is the order of the checks above.
            return result;
        }
    }
}
