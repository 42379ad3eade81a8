/*
 * Copies values from MPXJ task, resource and project-file objects into pelnotec model objects, one
 * field per reader class. Task and resource readers share one signature, so a caller can hold them
 * as TaskPropertyReader or ResourcePropertyReader and call them in turn on the same MPXJ and
 * pelnotec pair. Each one writes exactly one target property, and writes null when the source is
 * missing or, depending on its kind, empty, false or a zero amount. ResourcePoolReader resolves a
 * project's shared resource pool path and reads that pool file through MPXJ. It caches the result
 * in the supplied dictionary by resolved path, so a later call for the same path reuses the pool
 * and gives its resources to the project. The two properties classes and the header reader list
 * only fill collections in their constructors.
 */
using System;
using System.Collections.Generic;
using pelnotec;
using Number = java.lang.Number;
using Date = java.util.Date;
using Duration = net.sf.mpxj.Duration;
using TimeUnit = net.sf.mpxj.TimeUnit;
using SubProject = net.sf.mpxj.SubProject;
namespace mpxj
{
/// <summary>
/// Adds the relation lag and relation type to the inherited Types collection when constructed, so
/// an instance carries those two property types on top of whatever the base class already holds.
/// </summary>
internal class MPXJRelationProperties : RelationProperties
{

  public MPXJRelationProperties()
  {
    Types.Add(typeof(RelationLag));
    Types.Add(typeof(RelationType));

  }
	
}
/// <summary>
/// Same pattern as the relation properties: the constructor appends the calendar name and calendar
/// unique ID types to the inherited Types collection.
/// </summary>
internal class MPXJCalendarProperties : CalendarProperties
{
  public MPXJCalendarProperties()
  {
    Types.Add(typeof(CalendarName));
    Types.Add(typeof(CalendarUniqueID));
  }
}
/// <summary>
/// Common contract for the per-field task readers: Read takes the source MPXJ task and the target
/// pelnotec task, plus the source file, target project and finder bag, so every reader can be
/// called with the same arguments.
/// </summary>
internal abstract class TaskPropertyReader
{

  /// <summary>
  /// Implementations assign the target property on every call, using null when the source has
  /// nothing to carry over, so a reused pelnotec Task never keeps an earlier value for that field.
  /// </summary>
  public abstract void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag);
}

/// <summary>
/// Text field: a null or empty outline code leaves the task's OutlineCode5 null, and any other
/// string, including one of only spaces, is wrapped unchanged.
/// </summary>
internal class OutlineCode5Reader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskOutlineCode5 aPelnotecTaskOutlineCode5 = null;
    String aMPXJOutlineCode5 = aMPXJTask.getOutlineCode5();
    // The null test runs first so the empty-string comparison never sees null; string != compares
    // by value, so any empty string is caught whatever instance it is.
    if (!(aMPXJOutlineCode5 == null) && aMPXJOutlineCode5 != String.Empty)
  {
      aPelnotecTaskOutlineCode5 = new TaskOutlineCode5(aMPXJOutlineCode5);
    }
    aTask.OutlineCode5 = aPelnotecTaskOutlineCode5;
  }
}
/// <summary>
/// Numeric field: the MPXJ Number is read as a double and zero counts as absent, so a stored 0 and
/// a missing value both end up as null.
/// </summary>
internal class Number15Reader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskNumber15 aPelnotecTaskNumber15 = null;
    Number aMPXJNumber15 = aMPXJTask.getNumber15();
    // Casting to object makes this a plain reference test against null, whatever equality
    // operators the Java-side type may carry.
    if ((object)aMPXJNumber15 != null)
    {
      double aPelnotecNumber15 = aMPXJNumber15.doubleValue();
      // 0.0 and -0.0 both compare equal to 0 and are dropped, while NaN compares unequal and would
      // be wrapped. Example: 3.5 gives TaskNumber15(3.5); 0 gives null.
      if (aPelnotecNumber15 != 0)
      {
        aPelnotecTaskNumber15 = new TaskNumber15(aPelnotecNumber15);
      }
    }
    aTask.Number15 = aPelnotecTaskNumber15;
  }
}
/// <summary>
/// Boolean field: only true produces a TaskIsMarked, so false in MPXJ and an unset value look the
/// same on the pelnotec side, both null.
/// </summary>
internal class IsMarkedReader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskIsMarked aPelnotecTaskIsMarked = null;
    bool aMPXJIsMarked = aMPXJTask.getMarked();
    // Because only true passes this test, the wrapper built inside always holds true.
    if (aMPXJIsMarked != false)
  {
      aPelnotecTaskIsMarked = new TaskIsMarked(aMPXJIsMarked);
    }
    aTask.IsMarked = aPelnotecTaskIsMarked;
  }
}
/// <summary>
/// Same boolean rule as IsMarkedReader, applied to the task's Flag16.
/// </summary>
internal class Flag16Reader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskFlag16 aPelnotecTaskFlag16 = null;
    bool aMPXJFlag16 = aMPXJTask.getFlag16();
    if (aMPXJFlag16 != false)
  {
      aPelnotecTaskFlag16 = new TaskFlag16(aMPXJFlag16);
    }
    aTask.Flag16 = aPelnotecTaskFlag16;
  }
}
/// <summary>
/// Date field: there is no zero or range check, so any non-null MPXJ date is converted and kept.
/// </summary>
internal class Date4Reader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskDate4 aPelnotecTaskDate4 = null;
    Date aMPXJDate4 = aMPXJTask.getDate4();
    if ((object)aMPXJDate4 != null)
    {
      // JavaDate does the conversion from the Java date; only its Value reaches the pelnotec
      // wrapper.
      JavaDate aLocalMPXJDate = new JavaDate(aMPXJDate4);
      aPelnotecTaskDate4 = new TaskDate4(aLocalMPXJDate.Value);
    }
    aTask.Date4 = aPelnotecTaskDate4;
  }
}
/// <summary>
/// Reads MPXJ Finish1 into FinishDate1 under the same null-only rule as the other date readers.
/// </summary>
internal class FinishDate1Reader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskFinishDate1 aPelnotecTaskFinishDate1 = null;
    Date aMPXJFinishDate1 = aMPXJTask.getFinish1();
    if ((object)aMPXJFinishDate1 != null)
    {
      JavaDate aLocalMPXJDate = new JavaDate(aMPXJFinishDate1);
      aPelnotecTaskFinishDate1 = new TaskFinishDate1(aLocalMPXJDate.Value);
    }
    aTask.FinishDate1 = aPelnotecTaskFinishDate1;
  }
}
/// <summary>
/// Maps the MPXJ resume date; a null source clears ResumeDate on the target task.
/// </summary>
internal class ResumeDateReader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskResumeDate aPelnotecTaskResumeDate = null;
    Date aMPXJResumeDate = aMPXJTask.getResume();
    if ((object)aMPXJResumeDate != null)
    {
      JavaDate aLocalMPXJDate = new JavaDate(aMPXJResumeDate);
      aPelnotecTaskResumeDate = new TaskResumeDate(aLocalMPXJDate.Value);
    }
    aTask.ResumeDate = aPelnotecTaskResumeDate;
  }
}
/// <summary>
/// Duration field: the MPXJ Duration is split into amount and unit and rebuilt by a
/// TimeValueFactory; a zero amount is dropped whatever its unit.
/// </summary>
internal class StartVarianceReader : TaskPropertyReader
{
  /// <summary>
  /// Built once per reader instance in the constructor and reused by every Read call on that
  /// instance.
  /// </summary>
  TimeValueFactory _Factory;

  public StartVarianceReader()
  {
    _Factory = new TimeValueFactory();
  }
  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskStartVariance aPelnotecTaskStartVariance = null;
    Duration aMPXJStartVariance = aMPXJTask.getStartVariance();
    if ((object)aMPXJStartVariance != null)
    {
      TimeUnit aMPXJTimeUnit = aMPXJStartVariance.getUnits();
      double aMPXJDuration = aMPXJStartVariance.getDuration();
      // Only the amount is tested, so 0 days and 0 hours both give null. Example: 2.5 in day units
      // becomes _Factory.Make(2.5, days) wrapped in TaskStartVariance; a negative variance is
      // kept, since only exactly zero is dropped.
      if (aMPXJDuration != 0)
      {
        aPelnotecTaskStartVariance = new TaskStartVariance(_Factory.Make(aMPXJDuration, aMPXJTimeUnit));
      }
    }
    aTask.StartVariance = aPelnotecTaskStartVariance;
  }
}
/// <summary>
/// Text3: a null or empty string gives null, and anything else is copied.
/// </summary>
internal class Text3Reader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskText3 aPelnotecTaskText3 = null;
    String aMPXJText3 = aMPXJTask.getText3();
    if (!(aMPXJText3 == null) && aMPXJText3 != String.Empty)
  {
      aPelnotecTaskText3 = new TaskText3(aMPXJText3);
    }
    aTask.Text3 = aPelnotecTaskText3;
  }
}
/// <summary>
/// Text15 follows the same null-or-empty rule as Text3Reader.
/// </summary>
internal class Text15Reader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskText15 aPelnotecTaskText15 = null;
    String aMPXJText15 = aMPXJTask.getText15();
    if (!(aMPXJText15 == null) && aMPXJText15 != String.Empty)
  {
      aPelnotecTaskText15 = new TaskText15(aMPXJText15);
    }
    aTask.Text15 = aPelnotecTaskText15;
  }
}
/// <summary>
/// Copies baseline 7's duration: the index passed to getBaselineDuration selects the MPXJ baseline,
/// and the same zero-amount rule as StartVarianceReader applies.
/// </summary>
internal class Baseline7DurationReader : TaskPropertyReader
{
  TimeValueFactory _Factory;

  public Baseline7DurationReader()
  {
    _Factory = new TimeValueFactory();
  }
  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskBaseline7Duration aPelnotecTaskBaseline7Duration = null;
    Duration aMPXJBaseline7Duration = aMPXJTask.getBaselineDuration(7);
    if ((object)aMPXJBaseline7Duration != null)
    {
      TimeUnit aMPXJTimeUnit = aMPXJBaseline7Duration.getUnits();
      double aMPXJDuration = aMPXJBaseline7Duration.getDuration();
      if (aMPXJDuration != 0)
      {
        aPelnotecTaskBaseline7Duration = new TaskBaseline7Duration(_Factory.Make(aMPXJDuration, aMPXJTimeUnit));
      }
    }
    aTask.Baseline7Duration = aPelnotecTaskBaseline7Duration;
  }
}
/// <summary>
/// Baseline 7 cost as a double; a zero cost is treated as no value.
/// </summary>
internal class Baseline7CostReader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskBaseline7Cost aPelnotecTaskBaseline7Cost = null;
    // The baseline index here must match the Baseline7 target property; changing one without the
    // other would copy a different baseline into this field.
    Number aMPXJBaseline7Cost = aMPXJTask.getBaselineCost(7);
    if ((object)aMPXJBaseline7Cost != null)
    {
      double aPelnotecCost = aMPXJBaseline7Cost.doubleValue();
      if (aPelnotecCost != 0)
      {
        aPelnotecTaskBaseline7Cost = new TaskBaseline7Cost(aPelnotecCost);
      }
    }
    aTask.Baseline7Cost = aPelnotecTaskBaseline7Cost;
  }
}
/// <summary>
/// Start date of baseline 4, under the null-only date rule.
/// </summary>
internal class Baseline4StartDateReader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskBaseline4StartDate aPelnotecTaskBaseline4StartDate = null;
    Date aMPXJBaseline4StartDate = aMPXJTask.getBaselineStart(4);
    if ((object)aMPXJBaseline4StartDate != null)
    {
      JavaDate aLocalMPXJDate = new JavaDate(aMPXJBaseline4StartDate);
      aPelnotecTaskBaseline4StartDate = new TaskBaseline4StartDate(aLocalMPXJDate.Value);
    }
    aTask.Baseline4StartDate = aPelnotecTaskBaseline4StartDate;
  }
}
/// <summary>
/// Start date of baseline 2; the same shape as the baseline 4 reader apart from the index and the
/// target.
/// </summary>
internal class Baseline2StartDateReader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskBaseline2StartDate aPelnotecTaskBaseline2StartDate = null;
    Date aMPXJBaseline2StartDate = aMPXJTask.getBaselineStart(2);
    if ((object)aMPXJBaseline2StartDate != null)
    {
      JavaDate aLocalMPXJDate = new JavaDate(aMPXJBaseline2StartDate);
      aPelnotecTaskBaseline2StartDate = new TaskBaseline2StartDate(aLocalMPXJDate.Value);
    }
    aTask.Baseline2StartDate = aPelnotecTaskBaseline2StartDate;
  }
}
/// <summary>
/// Baseline 1 cost; as in the baseline 7 reader, zero is treated as missing.
/// </summary>
internal class Baseline1CostReader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskBaseline1Cost aPelnotecTaskBaseline1Cost = null;
    Number aMPXJBaseline1Cost = aMPXJTask.getBaselineCost(1);
    if ((object)aMPXJBaseline1Cost != null)
    {
      double aPelnotecCost = aMPXJBaseline1Cost.doubleValue();
      if (aPelnotecCost != 0)
      {
        aPelnotecTaskBaseline1Cost = new TaskBaseline1Cost(aPelnotecCost);
      }
    }
    aTask.Baseline1Cost = aPelnotecTaskBaseline1Cost;
  }
}
/// <summary>
/// Actual overtime cost read as a double; a zero cost leaves ActualOvertimeCost null.
/// </summary>
internal class ActualOvertimeCostReader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskActualOvertimeCost aPelnotecTaskActualOvertimeCost = null;
    Number aMPXJActualOvertimeCost = aMPXJTask.getActualOvertimeCost();
    if ((object)aMPXJActualOvertimeCost != null)
    {
      double aPelnotecActualOvertimeCost = aMPXJActualOvertimeCost.doubleValue();
      if (aPelnotecActualOvertimeCost != 0)
      {
        aPelnotecTaskActualOvertimeCost = new TaskActualOvertimeCost(aPelnotecActualOvertimeCost);
      }
    }
    aTask.ActualOvertimeCost = aPelnotecTaskActualOvertimeCost;
  }
}
/// <summary>
/// Resource counterpart of TaskPropertyReader: the same arguments, except that the source and
/// target are an MPXJ resource and a pelnotec Resource.
/// </summary>
internal abstract class ResourcePropertyReader
{

  /// <summary>
  /// As with the task readers, implementations assign the target property on each call, null
  /// included.
  /// </summary>
  public abstract void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag);
}

/// <summary>
/// Initials: the empty test comes before the null test here, but since null != String.Empty is
/// true, the outcome matches the other text readers: null or empty gives null.
/// </summary>
internal class InitialsResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceInitials aPelnotecResourceInitials = null;
    String aMPXJInitials = aMPXJResource.getInitials();
    if ((aMPXJInitials != String.Empty) && aMPXJInitials != null)
  {
      aPelnotecResourceInitials = new ResourceInitials(aMPXJInitials);
    }
    aResource.Initials = aPelnotecResourceInitials;
  }
}
/// <summary>
/// Resource Text17, under the null-or-empty text rule.
/// </summary>
internal class Text17ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceText17 aPelnotecResourceText17 = null;
    String aMPXJText17 = aMPXJResource.getText17();
    if (!(aMPXJText17 == null) && aMPXJText17 != String.Empty)
  {
      aPelnotecResourceText17 = new ResourceText17(aMPXJText17);
    }
    aResource.Text17 = aPelnotecResourceText17;
  }
}
/// <summary>
/// Resource Start6 date; only a null source gives null.
/// </summary>
internal class StartDate6ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceStartDate6 aPelnotecResourceStartDate6 = null;
    Date aMPXJResourceStartDate6 = aMPXJResource.getStart6();
    if ((object)aMPXJResourceStartDate6 != null)
    {
      JavaDate aLocalMPXJDate = new JavaDate(aMPXJResourceStartDate6);
      aPelnotecResourceStartDate6 = new ResourceStartDate6(aLocalMPXJDate.Value);
    }
    aResource.StartDate6 = aPelnotecResourceStartDate6;
  }
}
/// <summary>
/// Resource Number7; zero is dropped as in the task number readers.
/// </summary>
internal class Number7ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceNumber7 aPelnotecResourceNumber7 = null;
    Number aMPXJNumber7 = aMPXJResource.getNumber7();
    if ((object)aMPXJNumber7 != null)
    {
      double aPelnotecNumber7 = aMPXJNumber7.doubleValue();
      if (aPelnotecNumber7 != 0)
      {
        aPelnotecResourceNumber7 = new ResourceNumber7(aPelnotecNumber7);
      }
    }
    aResource.Number7 = aPelnotecResourceNumber7;
  }
}
/// <summary>
/// Resource Flag20; only true creates a wrapper.
/// </summary>
internal class Flag20ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceFlag20 aPelnotecResourceFlag20 = null;
    bool aMPXJFlag20 = aMPXJResource.getFlag20();
    if (aMPXJFlag20 != false)
  {
      aPelnotecResourceFlag20 = new ResourceFlag20(aMPXJFlag20);
    }
    aResource.Flag20 = aPelnotecResourceFlag20;
  }
}
/// <summary>
/// Resource Flag1, under the same true-only rule.
/// </summary>
internal class Flag1ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceFlag1 aPelnotecResourceFlag1 = null;
    bool aMPXJFlag1 = aMPXJResource.getFlag1();
    if (aMPXJFlag1 != false)
  {
      aPelnotecResourceFlag1 = new ResourceFlag1(aMPXJFlag1);
    }
    aResource.Flag1 = aPelnotecResourceFlag1;
  }
}
/// <summary>
/// Resource Flag12, under the same true-only rule.
/// </summary>
internal class Flag12ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceFlag12 aPelnotecResourceFlag12 = null;
    bool aMPXJFlag12 = aMPXJResource.getFlag12();
    if (aMPXJFlag12 != false)
  {
      aPelnotecResourceFlag12 = new ResourceFlag12(aMPXJFlag12);
    }
    aResource.Flag12 = aPelnotecResourceFlag12;
  }
}
/// <summary>
/// Resource Finish7 date; a null source clears FinishDate7.
/// </summary>
internal class FinishDate7ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceFinishDate7 aPelnotecResourceFinishDate7 = null;
    Date aMPXJResourceFinishDate7 = aMPXJResource.getFinish7();
    if ((object)aMPXJResourceFinishDate7 != null)
    {
      JavaDate aLocalMPXJDate = new JavaDate(aMPXJResourceFinishDate7);
      aPelnotecResourceFinishDate7 = new ResourceFinishDate7(aLocalMPXJDate.Value);
    }
    aResource.FinishDate7 = aPelnotecResourceFinishDate7;
  }
}
/// <summary>
/// Resource Duration3: amount and unit go through this reader's own TimeValueFactory, and a zero
/// amount gives null.
/// </summary>
internal class Duration3ResourcePropertyReader : ResourcePropertyReader
{
  TimeValueFactory _Factory;

  public Duration3ResourcePropertyReader()
  {
    _Factory = new TimeValueFactory();
  }
  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceDuration3 aPelnotecResourceDuration3 = null;
    Duration aMPXJDuration3 = aMPXJResource.getDuration3();
    if ((object)aMPXJDuration3 != null)
    {
      TimeUnit aMPXJTimeUnit = aMPXJDuration3.getUnits();
      double aMPXJDuration = aMPXJDuration3.getDuration();
      if (aMPXJDuration != 0)
      {
        aPelnotecResourceDuration3 = new ResourceDuration3(_Factory.Make(aMPXJDuration, aMPXJTimeUnit));
      }
    }
    aResource.Duration3 = aPelnotecResourceDuration3;
  }
}
/// <summary>
/// Resource Cost8 as a double; zero counts as absent.
/// </summary>
internal class Cost8ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceCost8 aPelnotecResourceCost8 = null;
    Number aMPXJCost8 = aMPXJResource.getCost8();
    if ((object)aMPXJCost8 != null)
    {
      double aPelnotecCost8 = aMPXJCost8.doubleValue();
      if (aPelnotecCost8 != 0)
      {
        aPelnotecResourceCost8 = new ResourceCost8(aPelnotecCost8);
      }
    }
    aResource.Cost8 = aPelnotecResourceCost8;
  }
}
/// <summary>
/// Budget flag: a resource that is not a budget resource gets IsBudget null rather than a wrapper
/// holding false.
/// </summary>
internal class IsBudgetResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceIsBudget aPelnotecResourceIsBudget = null;
    bool aMPXJIsBudget = aMPXJResource.getBudget();
    if (aMPXJIsBudget != false)
  {
      aPelnotecResourceIsBudget = new ResourceIsBudget(aMPXJIsBudget);
    }
    aResource.IsBudget = aPelnotecResourceIsBudget;
  }
}
/// <summary>
/// Task overtime work takes the duration path: a non-zero amount with its unit becomes a time
/// value, and zero or null gives null.
/// </summary>
internal class OvertimeWorkReader : TaskPropertyReader
{
  TimeValueFactory _Factory;

  public OvertimeWorkReader()
  {
    _Factory = new TimeValueFactory();
  }
  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskOvertimeWork aPelnotecTaskOvertimeWork = null;
    Duration aMPXJOvertimeWork = aMPXJTask.getOvertimeWork();
    if ((object)aMPXJOvertimeWork != null)
    {
      TimeUnit aMPXJTimeUnit = aMPXJOvertimeWork.getUnits();
      double aMPXJDuration = aMPXJOvertimeWork.getDuration();
      if (aMPXJDuration != 0)
      {
        aPelnotecTaskOvertimeWork = new TaskOvertimeWork(_Factory.Make(aMPXJDuration, aMPXJTimeUnit));
      }
    }
    aTask.OvertimeWork = aPelnotecTaskOvertimeWork;
  }
}
/// <summary>
/// A list pre-filled with one instance of each of ten project header readers, in the order added
/// below; each new list holds fresh reader instances.
/// </summary>
internal class ProjectHeaderPropertyReaderList : System.Collections.Generic.List<ProjectHeaderPropertyReader>
{
  public ProjectHeaderPropertyReaderList()
  {
    Add(new BaselineDurationProjectHeaderPropertyReader());
    Add(new DurationProjectHeaderPropertyReader());
    Add(new FileNameProjectHeaderPropertyReader());
    Add(new FinishDateProjectHeaderPropertyReader());
    Add(new HoursPerDayProjectHeaderPropertyReader());
    Add(new LastModificationDateProjectHeaderPropertyReader());
    Add(new StartDateProjectHeaderPropertyReader());
    Add(new StatusDateProjectHeaderPropertyReader());
    Add(new SummaryResourceProjectHeaderPropertyReader());
    Add(new SummaryTaskProjectHeaderPropertyReader());
  }

}
/// <summary>
/// Resolves and loads a project's shared resource pool. It returns null when the MPXJ file has no
/// resource subproject; otherwise it returns a ResourcePool whose Exists shows whether the pool
/// path could be resolved.
/// </summary>
internal class ResourcePoolReader
{
  /// <summary>
  /// aProject.Header.FileName.FullFileName must be set before the call, since the pool path is
  /// resolved against it. The dictionary lives across calls and is keyed by location, so projects
  /// pointing at the same resolved pool reuse one read.
  /// </summary>
  public ResourcePool Read(net.sf.mpxj.ProjectFile aProjectFile, Project aProject, FinderBag aFinderBag, LocationResourcePoolDictionary aResourcePoolDictionary)
  {
    ResourcePool aResourcePool = null;
    SubProject aSubProject = aProjectFile.getResourceSubProject();
    if ((object)aSubProject != null)
    {
      // aFullPath keeps the path as stored in the MPXJ file; aLocalFullPath starts equal to it and
      // is replaced by the resolved path only when the lookup succeeds.
      String aFullPath = aSubProject.getFullPath();
      String aLocalFullPath = aFullPath;
      PathFinderModel aPathFinderModel = new PathFinderModel();
      // Asks the path finder to locate the pool file from the project's own file name and the
      // stored path; a null result means no usable location was found.
      PathFinder aCurrentPath = aPathFinderModel.Find(aProject.Header.FileName.FullFileName, aLocalFullPath);
      if (aCurrentPath != null)
      {
        aLocalFullPath = aCurrentPath.Path;
        // Cache lookup by resolved path; a hit skips reading the pool file again.
        aResourcePool = aResourcePoolDictionary.Find(aLocalFullPath);
        if ((object)aResourcePool == null)
        {
          aResourcePool = new ResourcePool();
          // Reads the pool file with MPXJ's MPP reader and converts its resources with
          // ResourceReader against the current project and finder bag. Nothing catches a read
          // failure here, so it propagates before the Add below and leaves no dictionary entry for
          // that path.
          net.sf.mpxj.mpp.MPPReader aSharedMPPReader = new net.sf.mpxj.mpp.MPPReader();
          net.sf.mpxj.ProjectFile aSharedMPPFile = aSharedMPPReader.read(aLocalFullPath);
          ResourceReader aResourceReader = new ResourceReader();
          aResourcePool.Resources = aResourceReader.Read(aSharedMPPFile, aProject, aFinderBag);
          // Path records the stored path and Location the resolved one, so the two can be told
          // apart when the pool was found somewhere other than the stored path.
          aResourcePool.Exists = new ResourcePoolPathExists(true);
          aResourcePool.Path = new ResourcePoolPath(aFullPath);
          aResourcePool.Location = new ResourcePoolLocation(aLocalFullPath);
          // Added only after Resources, Exists, Path and Location are all assigned, so a cached
          // pool is never half built.
          aResourcePoolDictionary.Add(aLocalFullPath, aResourcePool);
        }
        // Runs for both a fresh read and a cache hit, so whenever the path resolves, the project
        // takes its Resources from the pool.
        aProject.Resources = aResourcePool.Resources;
      }
      else
      {
        // Unresolved path: the pool is recorded with Exists false and no resources read, and the
        // project's Resources are left as they were. Location equals Path here because
        // aLocalFullPath was never replaced.
        aResourcePool = new ResourcePool();
        aResourcePool.Exists = new ResourcePoolPathExists(false);
        aResourcePool.Path = new ResourcePoolPath(aFullPath);
        aResourcePool.Location = new ResourcePoolLocation(aLocalFullPath);
        // Stored under the unresolved path, so the dictionary also records pools that could not be
        // located.
        aResourcePoolDictionary.Add(aLocalFullPath, aResourcePool);
      }
    }
    // Null only when the file had no resource subproject.
    return aResourcePool;
  }
}
/// <summary>
/// Milestone flag: only true is carried over, and false becomes null.
/// </summary>
internal class IsMilestoneReader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskIsMilestone aPelnotecTaskIsMilestone = null;
    bool aMPXJIsMilestone = aMPXJTask.getMilestone();
    if (aMPXJIsMilestone != false)
  {
      aPelnotecTaskIsMilestone = new TaskIsMilestone(aMPXJIsMilestone);
    }
    aTask.IsMilestone = aPelnotecTaskIsMilestone;
  }
}
/// <summary>
/// Task Number7; a zero value is stored as null.
/// </summary>
internal class Number7Reader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskNumber7 aPelnotecTaskNumber7 = null;
    Number aMPXJNumber7 = aMPXJTask.getNumber7();
    if ((object)aMPXJNumber7 != null)
    {
      double aPelnotecNumber7 = aMPXJNumber7.doubleValue();
      if (aPelnotecNumber7 != 0)
      {
        aPelnotecTaskNumber7 = new TaskNumber7(aPelnotecNumber7);
      }
    }
    aTask.Number7 = aPelnotecTaskNumber7;
  }
}
/// <summary>
/// Hide-bar flag, under the true-only rule.
/// </summary>
internal class IsHideBarReader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskIsHideBar aPelnotecTaskIsHideBar = null;
    bool aMPXJIsHideBar = aMPXJTask.getHideBar();
    if (aMPXJIsHideBar != false)
  {
      aPelnotecTaskIsHideBar = new TaskIsHideBar(aMPXJIsHideBar);
    }
    aTask.IsHideBar = aPelnotecTaskIsHideBar;
  }
}
/// <summary>
/// Task Flag7, under the true-only rule.
/// </summary>
internal class Flag7Reader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskFlag7 aPelnotecTaskFlag7 = null;
    bool aMPXJFlag7 = aMPXJTask.getFlag7();
    if (aMPXJFlag7 != false)
  {
      aPelnotecTaskFlag7 = new TaskFlag7(aMPXJFlag7);
    }
    aTask.Flag7 = aPelnotecTaskFlag7;
  }
}
/// <summary>
/// Task Duration1 follows the duration pattern: a null or zero amount gives null; otherwise it
/// becomes a factory-built time value in the source unit.
/// </summary>
internal class Duration1Reader : TaskPropertyReader
{
  TimeValueFactory _Factory;

  public Duration1Reader()
  {
    _Factory = new TimeValueFactory();
  }
  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskDuration1 aPelnotecTaskDuration1 = null;
    Duration aMPXJDuration1 = aMPXJTask.getDuration1();
    if ((object)aMPXJDuration1 != null)
    {
      TimeUnit aMPXJTimeUnit = aMPXJDuration1.getUnits();
      double aMPXJDuration = aMPXJDuration1.getDuration();
      if (aMPXJDuration != 0)
      {
        aPelnotecTaskDuration1 = new TaskDuration1(_Factory.Make(aMPXJDuration, aMPXJTimeUnit));
      }
    }
    aTask.Duration1 = aPelnotecTaskDuration1;
  }
}
/// <summary>
/// Task Finish8 date, under the null-only rule.
/// </summary>
internal class FinishDate8Reader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskFinishDate8 aPelnotecTaskFinishDate8 = null;
    Date aMPXJFinishDate8 = aMPXJTask.getFinish8();
    if ((object)aMPXJFinishDate8 != null)
    {
      JavaDate aLocalMPXJDate = new JavaDate(aMPXJFinishDate8);
      aPelnotecTaskFinishDate8 = new TaskFinishDate8(aLocalMPXJDate.Value);
    }
    aTask.FinishDate8 = aPelnotecTaskFinishDate8;
  }
}
/// <summary>
/// Task Start8 date; as in every date reader, there is no zero check.
/// </summary>
internal class StartDate8Reader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskStartDate8 aPelnotecTaskStartDate8 = null;
    Date aMPXJStartDate8 = aMPXJTask.getStart8();
    if ((object)aMPXJStartDate8 != null)
    {
      JavaDate aLocalMPXJDate = new JavaDate(aMPXJStartDate8);
      aPelnotecTaskStartDate8 = new TaskStartDate8(aLocalMPXJDate.Value);
    }
    aTask.StartDate8 = aPelnotecTaskStartDate8;
  }
}
/// <summary>
/// Task Start1 date, under the same null-only rule.
/// </summary>
internal class StartDate1Reader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskStartDate1 aPelnotecTaskStartDate1 = null;
    Date aMPXJStartDate1 = aMPXJTask.getStart1();
    if ((object)aMPXJStartDate1 != null)
    {
      JavaDate aLocalMPXJDate = new JavaDate(aMPXJStartDate1);
      aPelnotecTaskStartDate1 = new TaskStartDate1(aLocalMPXJDate.Value);
    }
    aTask.StartDate1 = aPelnotecTaskStartDate1;
  }
}
/// <summary>
/// Task Text23; null or empty gives null.
/// </summary>
internal class Text23Reader : TaskPropertyReader
{

  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskText23 aPelnotecTaskText23 = null;
    String aMPXJText23 = aMPXJTask.getText23();
    if (!(aMPXJText23 == null) && aMPXJText23 != String.Empty)
  {
      aPelnotecTaskText23 = new TaskText23(aMPXJText23);
    }
    aTask.Text23 = aPelnotecTaskText23;
  }
}
/// <summary>
/// Baseline 9 work: getBaselineWork(9) picks the baseline, and work is handled as a duration under
/// the zero-amount rule.
/// </summary>
internal class Baseline9WorkReader : TaskPropertyReader
{
  TimeValueFactory _Factory;

  public Baseline9WorkReader()
  {
    _Factory = new TimeValueFactory();
  }
  public override void Read(net.sf.mpxj.Task aMPXJTask, Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    TaskBaseline9Work aPelnotecTaskBaseline9Work = null;
    Duration aMPXJBaseline9Work = aMPXJTask.getBaselineWork(9);
    if ((object)aMPXJBaseline9Work != null)
    {
      TimeUnit aMPXJTimeUnit = aMPXJBaseline9Work.getUnits();
      double aMPXJDuration = aMPXJBaseline9Work.getDuration();
      if (aMPXJDuration != 0)
      {
        aPelnotecTaskBaseline9Work = new TaskBaseline9Work(_Factory.Make(aMPXJDuration, aMPXJTimeUnit));
      }
    }
    aTask.Baseline9Work = aPelnotecTaskBaseline9Work;
  }
}
/// <summary>
/// Resource Text4, under the null-or-empty rule.
/// </summary>
internal class Text4ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceText4 aPelnotecResourceText4 = null;
    String aMPXJText4 = aMPXJResource.getText4();
    if (!(aMPXJText4 == null) && aMPXJText4 != String.Empty)
  {
      aPelnotecResourceText4 = new ResourceText4(aMPXJText4);
    }
    aResource.Text4 = aPelnotecResourceText4;
  }
}
/// <summary>
/// Resource Text21; any non-empty string, whitespace included, is kept.
/// </summary>
internal class Text21ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceText21 aPelnotecResourceText21 = null;
    String aMPXJText21 = aMPXJResource.getText21();
    if (!(aMPXJText21 == null) && aMPXJText21 != String.Empty)
  {
      aPelnotecResourceText21 = new ResourceText21(aMPXJText21);
    }
    aResource.Text21 = aPelnotecResourceText21;
  }
}
/// <summary>
/// Resource Text13, under the same null-or-empty rule.
/// </summary>
internal class Text13ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceText13 aPelnotecResourceText13 = null;
    String aMPXJText13 = aMPXJResource.getText13();
    if (!(aMPXJText13 == null) && aMPXJText13 != String.Empty)
  {
      aPelnotecResourceText13 = new ResourceText13(aMPXJText13);
    }
    aResource.Text13 = aPelnotecResourceText13;
  }
}
/// <summary>
/// Resource Start2 date; only a null source clears StartDate2.
/// </summary>
internal class StartDate2ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceStartDate2 aPelnotecResourceStartDate2 = null;
    Date aMPXJResourceStartDate2 = aMPXJResource.getStart2();
    if ((object)aMPXJResourceStartDate2 != null)
    {
      JavaDate aLocalMPXJDate = new JavaDate(aMPXJResourceStartDate2);
      aPelnotecResourceStartDate2 = new ResourceStartDate2(aLocalMPXJDate.Value);
    }
    aResource.StartDate2 = aPelnotecResourceStartDate2;
  }
}
/// <summary>
/// Resource outline code 6; empty and null both give null.
/// </summary>
internal class OutlineCode6ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceOutlineCode6 aPelnotecResourceOutlineCode6 = null;
    String aMPXJOutlineCode6 = aMPXJResource.getOutlineCode6();
    if (!(aMPXJOutlineCode6 == null) && aMPXJOutlineCode6 != String.Empty)
  {
      aPelnotecResourceOutlineCode6 = new ResourceOutlineCode6(aMPXJOutlineCode6);
    }
    aResource.OutlineCode6 = aPelnotecResourceOutlineCode6;
  }
}
/// <summary>
/// Resource Number10; zero and missing both give null. Example: 12 becomes ResourceNumber10(12.0).
/// </summary>
internal class Number10ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceNumber10 aPelnotecResourceNumber10 = null;
    Number aMPXJNumber10 = aMPXJResource.getNumber10();
    if ((object)aMPXJNumber10 != null)
    {
      double aPelnotecNumber10 = aMPXJNumber10.doubleValue();
      if (aPelnotecNumber10 != 0)
      {
        aPelnotecResourceNumber10 = new ResourceNumber10(aPelnotecNumber10);
      }
    }
    aResource.Number10 = aPelnotecResourceNumber10;
  }
}
/// <summary>
/// Resource Date9; any non-null date is converted and kept.
/// </summary>
internal class Date9ResourcePropertyReader : ResourcePropertyReader
{

  public override void Read(net.sf.mpxj.Resource aMPXJResource, Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, Project aProject, FinderBag aFinderBag)
  {
    ResourceDate9 aPelnotecResourceDate9 = null;
    Date aMPXJResourceDate9 = aMPXJResource.getDate9();
    if ((object)aMPXJResourceDate9 != null)
    {
      JavaDate aLocalMPXJDate = new JavaDate(aMPXJResourceDate9);
      aPelnotecResourceDate9 = new ResourceDate9(aLocalMPXJDate.Value);
    }
    aResource.Date9 = aPelnotecResourceDate9;
  }
}
}
