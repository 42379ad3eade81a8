/*
 * Builds the full list of resource property readers for a caller to run over a resource. The
 * constructor fills the list with new reader instances, grouped by the field their class names
 * show: costs and work, the baseline slots, numbered costs, dates and durations, finish dates,
 * flags, numbers, outline codes, start dates and texts, with single fields placed between these
 * groups. Because the class is a List, readers keep the order in which they are added. Callers can
 * index, count, enumerate, add or remove entries, and the class adds no members beyond this
 * constructor.
 */
using System.Collections.Generic;
using pelnotec;

namespace mpxj
{
  class ResourcePropertyReaderList : List<ResourcePropertyReader>
  {
    /// <summary>
    /// All the work happens in the constructor, so a list is complete as soon as it is built. Every
    /// Add creates a new reader, so two lists never share reader objects, and any state a reader
    /// keeps lasts as long as its list.
    /// </summary>
    public ResourcePropertyReaderList()
    {
      // Entries run roughly alphabetically by field name. A caller that walks the list with
      // foreach runs them in this order, so a new reader's position decides when it runs relative
      // to the others.
      this.Add(new AccrueAtResourcePropertyReader());
      this.Add(new ActualCostResourcePropertyReader());
      this.Add(new ActualOvertimeCostResourcePropertyReader());
      this.Add(new ActualOvertimeWorkResourcePropertyReader());
      this.Add(new ActualWorkResourcePropertyReader());
      this.Add(new ACWPResourcePropertyReader());
      // The readers for the start and end of availability come as a from/to pair, just before the
      // base calendar reader.
      this.Add(new AvailableFromDateResourcePropertyReader());
      this.Add(new AvailableToDateResourcePropertyReader());
      this.Add(new BaseCalendarResourcePropertyReader());
      // This is the baseline group: the unnumbered cost and work readers, then one cost reader and
      // one work reader for each slot from 1 to 10.
      this.Add(new BaselineCostResourcePropertyReader());
      this.Add(new BaselineWorkResourcePropertyReader());
      this.Add(new Baseline1CostResourcePropertyReader());
      this.Add(new Baseline1WorkResourcePropertyReader());
      this.Add(new Baseline2CostResourcePropertyReader());
      this.Add(new Baseline2WorkResourcePropertyReader());
      this.Add(new Baseline3CostResourcePropertyReader());
      this.Add(new Baseline3WorkResourcePropertyReader());
      this.Add(new Baseline4CostResourcePropertyReader());
      this.Add(new Baseline4WorkResourcePropertyReader());
      this.Add(new Baseline5CostResourcePropertyReader());
      this.Add(new Baseline5WorkResourcePropertyReader());
      this.Add(new Baseline6CostResourcePropertyReader());
      this.Add(new Baseline6WorkResourcePropertyReader());
      this.Add(new Baseline7CostResourcePropertyReader());
      this.Add(new Baseline7WorkResourcePropertyReader());
      this.Add(new Baseline8CostResourcePropertyReader());
      this.Add(new Baseline8WorkResourcePropertyReader());
      this.Add(new Baseline9CostResourcePropertyReader());
      this.Add(new Baseline9WorkResourcePropertyReader());
      this.Add(new Baseline10CostResourcePropertyReader());
      this.Add(new Baseline10WorkResourcePropertyReader());
      this.Add(new BaselineCostResourcePropertyReader());
      this.Add(new BaselineWorkResourcePropertyReader());
      // BCWP and BCWS follow the baseline group. The budget reader is filed as IsBudget under B,
      // not under I.
      this.Add(new BCWPResourcePropertyReader());
      this.Add(new BCWSResourcePropertyReader());
      this.Add(new BookingTypeResourcePropertyReader());
      this.Add(new IsBudgetResourcePropertyReader());
      this.Add(new CanLevelResourcePropertyReader());
      this.Add(new CodeResourcePropertyReader());
      this.Add(new CostResourcePropertyReader());
      // There is one numbered custom cost reader per slot from 1 to 10, each its own class, so
      // adding a slot means adding a class and a line here.
      this.Add(new Cost1ResourcePropertyReader());
      this.Add(new Cost2ResourcePropertyReader());
      this.Add(new Cost3ResourcePropertyReader());
      this.Add(new Cost4ResourcePropertyReader());
      this.Add(new Cost5ResourcePropertyReader());
      this.Add(new Cost6ResourcePropertyReader());
      this.Add(new Cost7ResourcePropertyReader());
      this.Add(new Cost8ResourcePropertyReader());
      this.Add(new Cost9ResourcePropertyReader());
      this.Add(new Cost10ResourcePropertyReader());
      // The per-use cost, cost rate table and cost variance readers follow the numbered costs, and
      // CV comes after the created-date reader.
      this.Add(new CostPerUseResourcePropertyReader());
      this.Add(new CostRateTableResourcePropertyReader());
      this.Add(new CostVarianceResourcePropertyReader());
      this.Add(new CreatedDateResourcePropertyReader());
      this.Add(new CVResourcePropertyReader());
      // The date and duration groups below use one class per numbered slot in the same way, each
      // running from 1 to 10.
      this.Add(new Date1ResourcePropertyReader());
      this.Add(new Date2ResourcePropertyReader());
      this.Add(new Date3ResourcePropertyReader());
      this.Add(new Date4ResourcePropertyReader());
      this.Add(new Date5ResourcePropertyReader());
      this.Add(new Date6ResourcePropertyReader());
      this.Add(new Date7ResourcePropertyReader());
      this.Add(new Date8ResourcePropertyReader());
      this.Add(new Date9ResourcePropertyReader());
      this.Add(new Date10ResourcePropertyReader());
      this.Add(new Duration1ResourcePropertyReader());
      this.Add(new Duration2ResourcePropertyReader());
      this.Add(new Duration3ResourcePropertyReader());
      this.Add(new Duration4ResourcePropertyReader());
      this.Add(new Duration5ResourcePropertyReader());
      this.Add(new Duration6ResourcePropertyReader());
      this.Add(new Duration7ResourcePropertyReader());
      this.Add(new Duration8ResourcePropertyReader());
      this.Add(new Duration9ResourcePropertyReader());
      this.Add(new Duration10ResourcePropertyReader());
      // The e-mail reader and IsEnterprise sit under E, following the same name-order rule as
      // IsBudget.
      this.Add(new EMailAddressResourcePropertyReader());
      this.Add(new IsEnterpriseResourcePropertyReader());
      // The unnumbered finish date reader comes before its numbered slots 1 to 10; the start date
      // readers further down follow the same pattern.
      this.Add(new FinishDateResourcePropertyReader());
      this.Add(new FinishDate1ResourcePropertyReader());
      this.Add(new FinishDate2ResourcePropertyReader());
      this.Add(new FinishDate3ResourcePropertyReader());
      this.Add(new FinishDate4ResourcePropertyReader());
      this.Add(new FinishDate5ResourcePropertyReader());
      this.Add(new FinishDate6ResourcePropertyReader());
      this.Add(new FinishDate7ResourcePropertyReader());
      this.Add(new FinishDate8ResourcePropertyReader());
      this.Add(new FinishDate9ResourcePropertyReader());
      this.Add(new FinishDate10ResourcePropertyReader());
      // The flag readers run to slot 20, twice the range of the date and cost groups.
      this.Add(new Flag1ResourcePropertyReader());
      this.Add(new Flag2ResourcePropertyReader());
      this.Add(new Flag3ResourcePropertyReader());
      this.Add(new Flag4ResourcePropertyReader());
      this.Add(new Flag5ResourcePropertyReader());
      this.Add(new Flag6ResourcePropertyReader());
      this.Add(new Flag7ResourcePropertyReader());
      this.Add(new Flag8ResourcePropertyReader());
      this.Add(new Flag9ResourcePropertyReader());
      this.Add(new Flag10ResourcePropertyReader());
      this.Add(new Flag11ResourcePropertyReader());
      this.Add(new Flag11ResourcePropertyReader());
      this.Add(new Flag12ResourcePropertyReader());
      this.Add(new Flag13ResourcePropertyReader());
      this.Add(new Flag14ResourcePropertyReader());
      this.Add(new Flag15ResourcePropertyReader());
      this.Add(new Flag16ResourcePropertyReader());
      this.Add(new Flag17ResourcePropertyReader());
      this.Add(new Flag18ResourcePropertyReader());
      this.Add(new Flag19ResourcePropertyReader());
      this.Add(new Flag20ResourcePropertyReader());
      // IsGeneric is filed under G, just as IsBudget is under B, and sits before the group, GUID
      // and hyperlink readers.
      this.Add(new IsGenericResourcePropertyReader());
      this.Add(new GroupResourcePropertyReader());
      this.Add(new GUIDResourcePropertyReader());
      this.Add(new HyperlinkAddressResourcePropertyReader());
      this.Add(new HyperlinkSubaddressResourcePropertyReader());
      // ID and UniqueID are separate reader classes; the UniqueID reader is added near the end,
      // under U.
      this.Add(new IDResourcePropertyReader());
      this.Add(new InactiveResourcePropertyReader());
      this.Add(new InitialsResourcePropertyReader());
      this.Add(new MaterialLabelResourcePropertyReader());
      this.Add(new MaxUnitsResourcePropertyReader());
      this.Add(new NameResourcePropertyReader());
      this.Add(new NotesResourcePropertyReader());
      // The custom number readers run to slot 20, and the outline code readers after them run to
      // slot 10.
      this.Add(new Number1ResourcePropertyReader());
      this.Add(new Number2ResourcePropertyReader());
      this.Add(new Number3ResourcePropertyReader());
      this.Add(new Number4ResourcePropertyReader());
      this.Add(new Number5ResourcePropertyReader());
      this.Add(new Number6ResourcePropertyReader());
      this.Add(new Number7ResourcePropertyReader());
      this.Add(new Number8ResourcePropertyReader());
      this.Add(new Number9ResourcePropertyReader());
      this.Add(new Number10ResourcePropertyReader());
      this.Add(new Number11ResourcePropertyReader());
      this.Add(new Number11ResourcePropertyReader());
      this.Add(new Number12ResourcePropertyReader());
      this.Add(new Number13ResourcePropertyReader());
      this.Add(new Number14ResourcePropertyReader());
      this.Add(new Number15ResourcePropertyReader());
      this.Add(new Number16ResourcePropertyReader());
      this.Add(new Number17ResourcePropertyReader());
      this.Add(new Number18ResourcePropertyReader());
      this.Add(new Number19ResourcePropertyReader());
      this.Add(new Number20ResourcePropertyReader());
      this.Add(new OutlineCode1ResourcePropertyReader());
      this.Add(new OutlineCode2ResourcePropertyReader());
      this.Add(new OutlineCode3ResourcePropertyReader());
      this.Add(new OutlineCode4ResourcePropertyReader());
      this.Add(new OutlineCode5ResourcePropertyReader());
      this.Add(new OutlineCode6ResourcePropertyReader());
      this.Add(new OutlineCode7ResourcePropertyReader());
      this.Add(new OutlineCode8ResourcePropertyReader());
      this.Add(new OutlineCode9ResourcePropertyReader());
      this.Add(new OutlineCode10ResourcePropertyReader());
      this.Add(new OverallocatedResourcePropertyReader());
      // The overtime cost, rate and work readers sit together. The peak, percent-complete and
      // regular-work readers come next, followed by the remaining-cost and remaining-work family.
      this.Add(new OvertimeCostResourcePropertyReader());
      this.Add(new OvertimeRateResourcePropertyReader());
      this.Add(new OvertimeWorkResourcePropertyReader());
      this.Add(new PeakResourcePropertyReader());
      this.Add(new PercentWorkCompleteResourcePropertyReader());
      this.Add(new RegularWorkResourcePropertyReader());
      this.Add(new RemainingCostResourcePropertyReader());
      this.Add(new RemainingOvertimeCostResourcePropertyReader());
      this.Add(new RemainingOvertimeWorkResourcePropertyReader());
      this.Add(new RemainingWorkResourcePropertyReader());
      // The standard rate reader comes before the start-date group, whose unnumbered reader again
      // precedes slots 1 to 10.
      this.Add(new StandardRateResourcePropertyReader());
      this.Add(new StartDateResourcePropertyReader());
      this.Add(new StartDate1ResourcePropertyReader());
      this.Add(new StartDate2ResourcePropertyReader());
      this.Add(new StartDate3ResourcePropertyReader());
      this.Add(new StartDate4ResourcePropertyReader());
      this.Add(new StartDate5ResourcePropertyReader());
      this.Add(new StartDate6ResourcePropertyReader());
      this.Add(new StartDate7ResourcePropertyReader());
      this.Add(new StartDate8ResourcePropertyReader());
      this.Add(new StartDate9ResourcePropertyReader());
      this.Add(new StartDate10ResourcePropertyReader());
      this.Add(new StandardRateResourcePropertyReader());
      this.Add(new SVResourcePropertyReader());
      // The text readers run to slot 30, the largest numbered group in this list.
      this.Add(new Text1ResourcePropertyReader());
      this.Add(new Text2ResourcePropertyReader());
      this.Add(new Text3ResourcePropertyReader());
      this.Add(new Text4ResourcePropertyReader());
      this.Add(new Text5ResourcePropertyReader());
      this.Add(new Text6ResourcePropertyReader());
      this.Add(new Text7ResourcePropertyReader());
      this.Add(new Text8ResourcePropertyReader());
      this.Add(new Text9ResourcePropertyReader());
      this.Add(new Text10ResourcePropertyReader());
      this.Add(new Text11ResourcePropertyReader());
      this.Add(new Text11ResourcePropertyReader());
      this.Add(new Text12ResourcePropertyReader());
      this.Add(new Text13ResourcePropertyReader());
      this.Add(new Text14ResourcePropertyReader());
      this.Add(new Text15ResourcePropertyReader());
      this.Add(new Text16ResourcePropertyReader());
      this.Add(new Text17ResourcePropertyReader());
      this.Add(new Text18ResourcePropertyReader());
      this.Add(new Text19ResourcePropertyReader());
      this.Add(new Text20ResourcePropertyReader());
      this.Add(new Text21ResourcePropertyReader());
      this.Add(new Text21ResourcePropertyReader());
      this.Add(new Text22ResourcePropertyReader());
      this.Add(new Text23ResourcePropertyReader());
      this.Add(new Text24ResourcePropertyReader());
      this.Add(new Text25ResourcePropertyReader());
      this.Add(new Text26ResourcePropertyReader());
      this.Add(new Text27ResourcePropertyReader());
      this.Add(new Text28ResourcePropertyReader());
      this.Add(new Text29ResourcePropertyReader());
      this.Add(new Text30ResourcePropertyReader());
      // The type, unique ID, Windows account, work and work variance readers close the list.
      // Append a new reader here only if its field name sorts after these.
      this.Add(new TypeResourcePropertyReader());
      this.Add(new UniqueIDResourcePropertyReader());
      this.Add(new WindowsUserAccountResourcePropertyReader());
      this.Add(new WorkResourcePropertyReader());
      this.Add(new WorkVarianceResourcePropertyReader());
    }
  }
}
