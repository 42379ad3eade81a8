/*
 * Holds one resource record as a flat set of private fields. Each field is exposed through a
 * public property whose getter returns the field and whose setter overwrites it, with no checks,
 * conversion or side effects. No constructor is declared, so every field starts at its type's
 * default value, and a property read before any assignment returns that default. No property
 * touches any field but its own, so callers may set and read members in any order, and setting one
 * never changes what another returns. Each member has a type of its own, except CostRateTables,
 * which is a pelnotec.Set of CostRateTable.
 */
using System;

namespace pelnotec
{
	/// <summary>
	/// Resource
	/// </summary>
	/// <remarks>
	/// Provides properties for accessing the attributes of a Resource.
	/// </remarks>
	public class Resource 
	{
		/// <summary>
		/// Backing fields, one per public property below. None is initialised here, so each holds
		/// its type's default until its setter runs. A maintainer adding a member should add both a
		/// field here and a matching property, because the properties hold no storage of their own.
		/// </summary>
		private ResourceAccrueAt _AccrueAt;
		private ResourceActualCost _ActualCost;
		private ResourceActualOvertimeCost _ActualOvertimeCost;
		private ResourceActualOvertimeWork _ActualOvertimeWork;
		private ResourceActualWork _ActualWork;
		private ResourceACWP _ACWP;
		/// <summary>
		/// The availability window is kept as two separate fields. Nothing in this class compares
		/// them, so a from-date later than the to-date is stored exactly as given.
		/// </summary>
		private ResourceAvailableFromDate _AvailableFromDate;
		private ResourceAvailableToDate _AvailableToDate;
		/// <summary>
		/// This field's type is ResourceCalendar, not a type named after the property, unlike its
		/// neighbours. Code that looks the member up by its type name must use ResourceCalendar.
		/// </summary>
		private ResourceCalendar _BaseCalendar;
		/// <summary>
		/// The unnumbered BaselineCost and BaselineWork pair comes first. Ten numbered pairs
		/// follow, Baseline1 to Baseline10, each with a Cost and a Work field of its own type. That
		/// makes eleven cost and work pairs in all, stored independently.
		/// </summary>
		private ResourceBaselineCost _BaselineCost;
		private ResourceBaselineWork _BaselineWork;
		private ResourceBaseline1Cost _Baseline1Cost;
		private ResourceBaseline1Work _Baseline1Work;
		private ResourceBaseline2Cost _Baseline2Cost;
		private ResourceBaseline2Work _Baseline2Work;
		private ResourceBaseline3Cost _Baseline3Cost;
		private ResourceBaseline3Work _Baseline3Work;
		private ResourceBaseline4Cost _Baseline4Cost;
		private ResourceBaseline4Work _Baseline4Work;
		private ResourceBaseline5Cost _Baseline5Cost;
		private ResourceBaseline5Work _Baseline5Work;
		private ResourceBaseline6Cost _Baseline6Cost;
		private ResourceBaseline6Work _Baseline6Work;
		private ResourceBaseline7Cost _Baseline7Cost;
		private ResourceBaseline7Work _Baseline7Work;
		private ResourceBaseline8Cost _Baseline8Cost;
		private ResourceBaseline8Work _Baseline8Work;
		private ResourceBaseline9Cost _Baseline9Cost;
		private ResourceBaseline9Work _Baseline9Work;
		private ResourceBaseline10Cost _Baseline10Cost;
		private ResourceBaseline10Work _Baseline10Work;
		/// <summary>
		/// BCWP, BCWS, ACWP, CV and SV are separate stored fields. This class computes none of them
		/// from the others, so a caller that changes one must update any related value itself.
		/// </summary>
		private ResourceBCWP _BCWP;
		private ResourceBCWS _BCWS;
		private ResourceBookingType _BookingType;
		private ResourceIsBudget _IsBudget;
		private ResourceCanLevel _CanLevel;
		private ResourceCode _Code;
		/// <summary>
		/// Cost holds one unnumbered value, and Cost1 to Cost10 are ten further numbered fields,
		/// each with its own type. None is derived from another here.
		/// </summary>
		private ResourceCost _Cost;
		private ResourceCost1 _Cost1;
		private ResourceCost2 _Cost2;
		private ResourceCost3 _Cost3;
		private ResourceCost4 _Cost4;
		private ResourceCost5 _Cost5;
		private ResourceCost6 _Cost6;
		private ResourceCost7 _Cost7;
		private ResourceCost8 _Cost8;
		private ResourceCost9 _Cost9;
		private ResourceCost10 _Cost10;
		/// <summary>
		/// CostPerUse sits with the Cost fields in the field list but has its own type and is not
		/// one of the numbered slots.
		/// </summary>
		private ResourceCostPerUse _CostPerUse;
		/// <summary>
		/// This is the only collection-valued member. The class never creates a Set, so
		/// CostRateTables reads as its default until a caller assigns one. A caller should check
		/// for that before adding to or enumerating it.
		/// </summary>
		private pelnotec.Set<pelnotec.CostRateTable> _CostRateTables;
		private ResourceCostVariance _CostVariance;
		private ResourceCreatedDate _CreatedDate;
		private ResourceCV _CV;
		/// <summary>
		/// There are ten numbered date fields, Date1 to Date10, each with a distinct type. They are
		/// kept apart from the StartDate and FinishDate families below.
		/// </summary>
		private ResourceDate1 _Date1;
		private ResourceDate2 _Date2;
		private ResourceDate3 _Date3;
		private ResourceDate4 _Date4;
		private ResourceDate5 _Date5;
		private ResourceDate6 _Date6;
		private ResourceDate7 _Date7;
		private ResourceDate8 _Date8;
		private ResourceDate9 _Date9;
		private ResourceDate10 _Date10;
		/// <summary>
		/// There are ten numbered duration fields, Duration1 to Duration10, each of its own type
		/// and stored with no link to any date field.
		/// </summary>
		private ResourceDuration1 _Duration1;
		private ResourceDuration2 _Duration2;
		private ResourceDuration3 _Duration3;
		private ResourceDuration4 _Duration4;
		private ResourceDuration5 _Duration5;
		private ResourceDuration6 _Duration6;
		private ResourceDuration7 _Duration7;
		private ResourceDuration8 _Duration8;
		private ResourceDuration9 _Duration9;
		private ResourceDuration10 _Duration10;
		private ResourceEMailAddress _EMailAddress;
		private ResourceIsEnterprise _IsEnterprise;
		/// <summary>
		/// FinishDate is the unnumbered finish value, and FinishDate1 to FinishDate10 are ten more
		/// independent fields. Setting one leaves the others unchanged.
		/// </summary>
		private ResourceFinishDate _FinishDate;
		private ResourceFinishDate1 _FinishDate1;
		private ResourceFinishDate2 _FinishDate2;
		private ResourceFinishDate3 _FinishDate3;
		private ResourceFinishDate4 _FinishDate4;
		private ResourceFinishDate5 _FinishDate5;
		private ResourceFinishDate6 _FinishDate6;
		private ResourceFinishDate7 _FinishDate7;
		private ResourceFinishDate8 _FinishDate8;
		private ResourceFinishDate9 _FinishDate9;
		private ResourceFinishDate10 _FinishDate10;
		/// <summary>
		/// There are twenty flag fields, Flag1 to Flag20, each with its own type. No two share
		/// storage.
		/// </summary>
		private ResourceFlag1 _Flag1;
		private ResourceFlag2 _Flag2;
		private ResourceFlag3 _Flag3;
		private ResourceFlag4 _Flag4;
		private ResourceFlag5 _Flag5;
		private ResourceFlag6 _Flag6;
		private ResourceFlag7 _Flag7;
		private ResourceFlag8 _Flag8;
		private ResourceFlag9 _Flag9;
		private ResourceFlag10 _Flag10;
		private ResourceFlag11 _Flag11;
		private ResourceFlag12 _Flag12;
		private ResourceFlag13 _Flag13;
		private ResourceFlag14 _Flag14;
		private ResourceFlag15 _Flag15;
		private ResourceFlag16 _Flag16;
		private ResourceFlag17 _Flag17;
		private ResourceFlag18 _Flag18;
		private ResourceFlag19 _Flag19;
		private ResourceFlag20 _Flag20;
		private ResourceIsGeneric _IsGeneric;
		private ResourceGroup _Group;
		private ResourceGUID _GUID;
		private ResourceHyperlinkAddress _HyperlinkAddress;
		private ResourceHyperlinkSubaddress _HyperlinkSubaddress;
		/// <summary>
		/// ID and UniqueID are two separate fields of different types. This class does not keep
		/// them in step or check either for duplicates across resources.
		/// </summary>
		private ResourceID _ID;
		private ResourceInactive _Inactive;
		private ResourceInitials _Initials;
		private ResourceMaterialLabel _MaterialLabel;
		/// <summary>
		/// MaxUnits is stored as given. This class does not check its range or relate it to Peak or
		/// Overallocated.
		/// </summary>
		private ResourceMaxUnits _MaxUnits;
		private ResourceName _Name;
		private ResourceNotes _Notes;
		/// <summary>
		/// There are twenty numbered numeric fields, Number1 to Number20, each with its own type.
		/// </summary>
		private ResourceNumber1 _Number1;
		private ResourceNumber2 _Number2;
		private ResourceNumber3 _Number3;
		private ResourceNumber4 _Number4;
		private ResourceNumber5 _Number5;
		private ResourceNumber6 _Number6;
		private ResourceNumber7 _Number7;
		private ResourceNumber8 _Number8;
		private ResourceNumber9 _Number9;
		private ResourceNumber10 _Number10;
		private ResourceNumber11 _Number11;
		private ResourceNumber12 _Number12;
		private ResourceNumber13 _Number13;
		private ResourceNumber14 _Number14;
		private ResourceNumber15 _Number15;
		private ResourceNumber16 _Number16;
		private ResourceNumber17 _Number17;
		private ResourceNumber18 _Number18;
		private ResourceNumber19 _Number19;
		private ResourceNumber20 _Number20;
		/// <summary>
		/// There are ten outline code fields, OutlineCode1 to OutlineCode10, each with its own
		/// type.
		/// </summary>
		private ResourceOutlineCode1 _OutlineCode1;
		private ResourceOutlineCode2 _OutlineCode2;
		private ResourceOutlineCode3 _OutlineCode3;
		private ResourceOutlineCode4 _OutlineCode4;
		private ResourceOutlineCode5 _OutlineCode5;
		private ResourceOutlineCode6 _OutlineCode6;
		private ResourceOutlineCode7 _OutlineCode7;
		private ResourceOutlineCode8 _OutlineCode8;
		private ResourceOutlineCode9 _OutlineCode9;
		private ResourceOutlineCode10 _OutlineCode10;
		/// <summary>
		/// Overallocated and Peak are stored values here. Nothing in this class computes them from
		/// work or units.
		/// </summary>
		private ResourceOverallocated _Overallocated;
		private ResourceOvertimeCost _OvertimeCost;
		private ResourceOvertimeRate _OvertimeRate;
		private ResourceOvertimeWork _OvertimeWork;
		private ResourcePeak _Peak;
		private ResourcePercentWorkComplete _PercentWorkComplete;
		private ResourceProject _Project;
		private ResourceRegularWork _RegularWork;
		private ResourceRemainingCost _RemainingCost;
		private ResourceRemainingOvertimeCost _RemainingOvertimeCost;
		private ResourceRemainingOvertimeWork _RemainingOvertimeWork;
		private ResourceRemainingWork _RemainingWork;
		private ResourceStandardRate _StandardRate;
		/// <summary>
		/// StartDate is the unnumbered start value, and StartDate1 to StartDate10 follow it. The
		/// class does not order any start value before a finish value.
		/// </summary>
		private ResourceStartDate _StartDate;
		private ResourceStartDate1 _StartDate1;
		private ResourceStartDate2 _StartDate2;
		private ResourceStartDate3 _StartDate3;
		private ResourceStartDate4 _StartDate4;
		private ResourceStartDate5 _StartDate5;
		private ResourceStartDate6 _StartDate6;
		private ResourceStartDate7 _StartDate7;
		private ResourceStartDate8 _StartDate8;
		private ResourceStartDate9 _StartDate9;
		private ResourceStartDate10 _StartDate10;
		private ResourceSV _SV;
		/// <summary>
		/// There are thirty text fields, Text1 to Text30, each of its own type. This is the largest
		/// numbered family in the class.
		/// </summary>
		private ResourceText1 _Text1;
		private ResourceText2 _Text2;
		private ResourceText3 _Text3;
		private ResourceText4 _Text4;
		private ResourceText5 _Text5;
		private ResourceText6 _Text6;
		private ResourceText7 _Text7;
		private ResourceText8 _Text8;
		private ResourceText9 _Text9;
		private ResourceText10 _Text10;
		private ResourceText11 _Text11;
		private ResourceText12 _Text12;
		private ResourceText13 _Text13;
		private ResourceText14 _Text14;
		private ResourceText15 _Text15;
		private ResourceText16 _Text16;
		private ResourceText17 _Text17;
		private ResourceText18 _Text18;
		private ResourceText19 _Text19;
		private ResourceText20 _Text20;
		private ResourceText21 _Text21;
		private ResourceText22 _Text22;
		private ResourceText23 _Text23;
		private ResourceText24 _Text24;
		private ResourceText25 _Text25;
		private ResourceText26 _Text26;
		private ResourceText27 _Text27;
		private ResourceText28 _Text28;
		private ResourceText29 _Text29;
		private ResourceText30 _Text30;
		/// <summary>
		/// Type is a member name that matches the System.Type name in scope from the using
		/// directive. Inside this class, the bare word Type refers to this property, so code here
		/// that means System.Type must qualify it.
		/// </summary>
		private ResourceType _Type;
		private ResourceUniqueID _UniqueID;
		private ResourceWindowsUserAccount _WindowsUserAccount;
		/// <summary>
		/// Work, RegularWork, OvertimeWork and the remaining and actual work fields are
		/// independent. No sum is enforced among them.
		/// </summary>
		private ResourceWork _Work;
		private ResourceWorkVariance _WorkVariance;

/// <summary>
/// AccrueAt
/// </summary>
public ResourceAccrueAt AccrueAt
{
	// Every getter in this class follows this shape and returns the stored field as is. A getter
	// never substitutes a value for a field left at its default.
	get
	{
		return this._AccrueAt;
	}
	// Every setter in this class follows this shape. It replaces the stored field with whatever is
	// passed, including a default value, and has no notification or rollback.
	set
	{
		this._AccrueAt = value;
	}
}
/// <summary>
/// ActualCost
/// </summary>
public ResourceActualCost ActualCost
{
	get
	{
		return this._ActualCost;
	}
	set
	{
		this._ActualCost = value;
	}
}
/// <summary>
/// ActualOvertimeCost
/// </summary>
public ResourceActualOvertimeCost ActualOvertimeCost
{
	get
	{
		return this._ActualOvertimeCost;
	}
	set
	{
		this._ActualOvertimeCost = value;
	}
}
/// <summary>
/// ActualOvertimeWork
/// </summary>
public ResourceActualOvertimeWork ActualOvertimeWork
{
	get
	{
		return this._ActualOvertimeWork;
	}
	set
	{
		this._ActualOvertimeWork = value;
	}
}
/// <summary>
/// ActualWork
/// </summary>
public ResourceActualWork ActualWork
{
	get
	{
		return this._ActualWork;
	}
	set
	{
		this._ActualWork = value;
	}
}
/// <summary>
/// ACWP
/// </summary>
public ResourceACWP ACWP
{
	get
	{
		return this._ACWP;
	}
	set
	{
		// ACWP is only stored. Changing it here does not update CV or any other earned-value
		// member.
		this._ACWP = value;
	}
}
/// <summary>
/// AvailableFrom
/// </summary>
public ResourceAvailableFromDate AvailableFromDate
{
	// The summary above reads AvailableFrom, but the member is AvailableFromDate, typed
	// ResourceAvailableFromDate.
	get
	{
		return this._AvailableFromDate;
	}
	set
	{
		this._AvailableFromDate = value;
	}
}
/// <summary>
/// AvailableTo
/// </summary>
public ResourceAvailableToDate AvailableToDate
{
	// The summary reads AvailableTo, but the member is AvailableToDate. Its setter accepts any
	// value, whatever AvailableFromDate holds.
	get
	{
		return this._AvailableToDate;
	}
	set
	{
		this._AvailableToDate = value;
	}
}
/// <summary>
/// BaseCalendar
/// </summary>
public ResourceCalendar BaseCalendar
{
	get
	{
		// This getter returns the ResourceCalendar instance last assigned, or the default if none
		// was.
		return this._BaseCalendar;
	}
	set
	{
		this._BaseCalendar = value;
	}
}
/// <summary>
/// BaselineCost
/// </summary>
public ResourceBaselineCost BaselineCost
{
	get
	{
		// The unnumbered baseline cost is separate from Baseline1Cost. Writing one never affects
		// the other.
		return this._BaselineCost;
	}
	set
	{
		this._BaselineCost = value;
	}
}
/// <summary>
/// BaselineWork
/// </summary>
public ResourceBaselineWork BaselineWork
{
	get
	{
		return this._BaselineWork;
	}
	set
	{
		this._BaselineWork = value;
	}
}
/// <summary>
/// Baseline1Cost
/// </summary>
public ResourceBaseline1Cost Baseline1Cost
{
	get
	{
		return this._Baseline1Cost;
	}
	set
	{
		// Each numbered baseline setter, like this one, writes only its own slot. Copying a whole
		// baseline means assigning Cost and Work for the same number separately.
		this._Baseline1Cost = value;
	}
}
/// <summary>
/// Baseline1Work
/// </summary>
public ResourceBaseline1Work Baseline1Work
{
	get
	{
		return this._Baseline1Work;
	}
	set
	{
		this._Baseline1Work = value;
	}
}
/// <summary>
/// Baseline2Cost
/// </summary>
public ResourceBaseline2Cost Baseline2Cost
{
	get
	{
		return this._Baseline2Cost;
	}
	set
	{
		this._Baseline2Cost = value;
	}
}
/// <summary>
/// Baseline2Work
/// </summary>
public ResourceBaseline2Work Baseline2Work
{
	get
	{
		return this._Baseline2Work;
	}
	set
	{
		this._Baseline2Work = value;
	}
}
/// <summary>
/// Baseline3Cost
/// </summary>
public ResourceBaseline3Cost Baseline3Cost
{
	get
	{
		return this._Baseline3Cost;
	}
	set
	{
		this._Baseline3Cost = value;
	}
}
/// <summary>
/// Baseline3Work
/// </summary>
public ResourceBaseline3Work Baseline3Work
{
	get
	{
		return this._Baseline3Work;
	}
	set
	{
		this._Baseline3Work = value;
	}
}
/// <summary>
/// Baseline4Cost
/// </summary>
public ResourceBaseline4Cost Baseline4Cost
{
	get
	{
		return this._Baseline4Cost;
	}
	set
	{
		this._Baseline4Cost = value;
	}
}
/// <summary>
/// Baseline4Work
/// </summary>
public ResourceBaseline4Work Baseline4Work
{
	get
	{
		return this._Baseline4Work;
	}
	set
	{
		this._Baseline4Work = value;
	}
}
/// <summary>
/// Baseline5Cost
/// </summary>
public ResourceBaseline5Cost Baseline5Cost
{
	get
	{
		return this._Baseline5Cost;
	}
	set
	{
		this._Baseline5Cost = value;
	}
}
/// <summary>
/// Baseline5Work
/// </summary>
public ResourceBaseline5Work Baseline5Work
{
	get
	{
		return this._Baseline5Work;
	}
	set
	{
		this._Baseline5Work = value;
	}
}
/// <summary>
/// Baseline6Cost
/// </summary>
public ResourceBaseline6Cost Baseline6Cost
{
	get
	{
		return this._Baseline6Cost;
	}
	set
	{
		this._Baseline6Cost = value;
	}
}
/// <summary>
/// Baseline6Work
/// </summary>
public ResourceBaseline6Work Baseline6Work
{
	get
	{
		return this._Baseline6Work;
	}
	set
	{
		this._Baseline6Work = value;
	}
}
/// <summary>
/// Baseline7Cost
/// </summary>
public ResourceBaseline7Cost Baseline7Cost
{
	get
	{
		return this._Baseline7Cost;
	}
	set
	{
		this._Baseline7Cost = value;
	}
}
/// <summary>
/// Baseline7Work
/// </summary>
public ResourceBaseline7Work Baseline7Work
{
	get
	{
		return this._Baseline7Work;
	}
	set
	{
		this._Baseline7Work = value;
	}
}
/// <summary>
/// Baseline8Cost
/// </summary>
public ResourceBaseline8Cost Baseline8Cost
{
	get
	{
		return this._Baseline8Cost;
	}
	set
	{
		this._Baseline8Cost = value;
	}
}
/// <summary>
/// Baseline8Work
/// </summary>
public ResourceBaseline8Work Baseline8Work
{
	get
	{
		return this._Baseline8Work;
	}
	set
	{
		this._Baseline8Work = value;
	}
}
/// <summary>
/// Baseline9Cost
/// </summary>
public ResourceBaseline9Cost Baseline9Cost
{
	get
	{
		return this._Baseline9Cost;
	}
	set
	{
		this._Baseline9Cost = value;
	}
}
/// <summary>
/// Baseline9Work
/// </summary>
public ResourceBaseline9Work Baseline9Work
{
	get
	{
		return this._Baseline9Work;
	}
	set
	{
		this._Baseline9Work = value;
	}
}
/// <summary>
/// Baseline10Cost
/// </summary>
public ResourceBaseline10Cost Baseline10Cost
{
	get
	{
		return this._Baseline10Cost;
	}
	set
	{
		this._Baseline10Cost = value;
	}
}
/// <summary>
/// Baseline10Work
/// </summary>
public ResourceBaseline10Work Baseline10Work
{
	get
	{
		return this._Baseline10Work;
	}
	set
	{
		this._Baseline10Work = value;
	}
}
/// <summary>
/// BCWP
/// </summary>
public ResourceBCWP BCWP
{
	get
	{
		return this._BCWP;
	}
	set
	{
		// BCWP and BCWS are stored separately from SV. Updating either one leaves SV unchanged.
		this._BCWP = value;
	}
}
/// <summary>
/// BCWS
/// </summary>
public ResourceBCWS BCWS
{
	get
	{
		return this._BCWS;
	}
	set
	{
		this._BCWS = value;
	}
}
/// <summary>
/// BookingType
/// </summary>
public ResourceBookingType BookingType
{
	get
	{
		return this._BookingType;
	}
	set
	{
		this._BookingType = value;
	}
}
/// <summary>
/// Budget
/// </summary>
public ResourceIsBudget IsBudget
{
	// The summary reads Budget, but the member is IsBudget, typed ResourceIsBudget.
	get
	{
		return this._IsBudget;
	}
	set
	{
		this._IsBudget = value;
	}
}
/// <summary>
/// CanLevel
/// </summary>
public ResourceCanLevel CanLevel
{
	get
	{
		return this._CanLevel;
	}
	set
	{
		this._CanLevel = value;
	}
}
/// <summary>
/// Code
/// </summary>
public ResourceCode Code
{
	get
	{
		return this._Code;
	}
	set
	{
		// Code is stored with no format or uniqueness check.
		this._Code = value;
	}
}
/// <summary>
/// Cost
/// </summary>
public ResourceCost Cost
{
	get
	{
		return this._Cost;
	}
	set
	{
		// The unnumbered Cost is a stored value. It is not recomputed from CostRateTables,
		// StandardRate or CostPerUse.
		this._Cost = value;
	}
}
/// <summary>
/// Cost1
/// </summary>
public ResourceCost1 Cost1
{
	get
	{
		return this._Cost1;
	}
	set
	{
		this._Cost1 = value;
	}
}
/// <summary>
/// Cost2
/// </summary>
public ResourceCost2 Cost2
{
	get
	{
		return this._Cost2;
	}
	set
	{
		this._Cost2 = value;
	}
}
/// <summary>
/// Cost3
/// </summary>
public ResourceCost3 Cost3
{
	get
	{
		return this._Cost3;
	}
	set
	{
		this._Cost3 = value;
	}
}
/// <summary>
/// Cost4
/// </summary>
public ResourceCost4 Cost4
{
	get
	{
		return this._Cost4;
	}
	set
	{
		this._Cost4 = value;
	}
}
/// <summary>
/// Cost5
/// </summary>
public ResourceCost5 Cost5
{
	get
	{
		return this._Cost5;
	}
	set
	{
		this._Cost5 = value;
	}
}
/// <summary>
/// Cost6
/// </summary>
public ResourceCost6 Cost6
{
	get
	{
		return this._Cost6;
	}
	set
	{
		this._Cost6 = value;
	}
}
/// <summary>
/// Cost7
/// </summary>
public ResourceCost7 Cost7
{
	get
	{
		return this._Cost7;
	}
	set
	{
		this._Cost7 = value;
	}
}
/// <summary>
/// Cost8
/// </summary>
public ResourceCost8 Cost8
{
	get
	{
		return this._Cost8;
	}
	set
	{
		this._Cost8 = value;
	}
}
/// <summary>
/// Cost9
/// </summary>
public ResourceCost9 Cost9
{
	get
	{
		return this._Cost9;
	}
	set
	{
		this._Cost9 = value;
	}
}
/// <summary>
/// CostPerUse
/// </summary>
public ResourceCostPerUse CostPerUse
{
	// This property is declared between Cost9 and Cost10, out of step with the field order.
	// Declaration order has no effect on how these properties behave.
	get
	{
		return this._CostPerUse;
	}
	set
	{
		this._CostPerUse = value;
	}
}
/// <summary>
/// Cost10
/// </summary>
public ResourceCost10 Cost10
{
	get
	{
		return this._Cost10;
	}
	set
	{
		this._Cost10 = value;
	}
}
/// <summary>
/// CostRateTables
/// </summary>
public pelnotec.Set<pelnotec.CostRateTable> CostRateTables
{
	get
	{
		// This getter returns the stored Set itself, so a caller that adds to or removes from it
		// is changing what this resource holds, if Set is a reference type.
		return this._CostRateTables;
	}
	set
	{
		// The setter replaces the whole collection and stores whatever reference is given. The
		// previous Set is no longer reachable through this resource.
		this._CostRateTables = value;
	}
}
/// <summary>
/// CostVariance
/// </summary>
public ResourceCostVariance CostVariance
{
	get
	{
		return this._CostVariance;
	}
	set
	{
		this._CostVariance = value;
	}
}
/// <summary>
/// CreatedDate
/// </summary>
public ResourceCreatedDate CreatedDate
{
	get
	{
		return this._CreatedDate;
	}
	set
	{
		this._CreatedDate = value;
	}
}
/// <summary>
/// CV
/// </summary>
public ResourceCV CV
{
	get
	{
		return this._CV;
	}
	set
	{
		// CV is stored as is, and this class does not derive it from BCWP and ACWP.
		this._CV = value;
	}
}
/// <summary>
/// Date1
/// </summary>
public ResourceDate1 Date1
{
	get
	{
		return this._Date1;
	}
	set
	{
		this._Date1 = value;
	}
}
/// <summary>
/// Date2
/// </summary>
public ResourceDate2 Date2
{
	get
	{
		return this._Date2;
	}
	set
	{
		this._Date2 = value;
	}
}
/// <summary>
/// Date3
/// </summary>
public ResourceDate3 Date3
{
	get
	{
		return this._Date3;
	}
	set
	{
		this._Date3 = value;
	}
}
/// <summary>
/// Date4
/// </summary>
public ResourceDate4 Date4
{
	get
	{
		return this._Date4;
	}
	set
	{
		this._Date4 = value;
	}
}
/// <summary>
/// Date5
/// </summary>
public ResourceDate5 Date5
{
	get
	{
		return this._Date5;
	}
	set
	{
		this._Date5 = value;
	}
}
/// <summary>
/// Date6
/// </summary>
public ResourceDate6 Date6
{
	get
	{
		return this._Date6;
	}
	set
	{
		this._Date6 = value;
	}
}
/// <summary>
/// Date7
/// </summary>
public ResourceDate7 Date7
{
	get
	{
		return this._Date7;
	}
	set
	{
		this._Date7 = value;
	}
}
/// <summary>
/// Date8
/// </summary>
public ResourceDate8 Date8
{
	get
	{
		return this._Date8;
	}
	set
	{
		this._Date8 = value;
	}
}
/// <summary>
/// Date9
/// </summary>
public ResourceDate9 Date9
{
	get
	{
		return this._Date9;
	}
	set
	{
		this._Date9 = value;
	}
}
/// <summary>
/// Date10
/// </summary>
public ResourceDate10 Date10
{
	get
	{
		return this._Date10;
	}
	set
	{
		this._Date10 = value;
	}
}
/// <summary>
/// Duration1
/// </summary>
public ResourceDuration1 Duration1
{
	get
	{
		return this._Duration1;
	}
	set
	{
		this._Duration1 = value;
	}
}
/// <summary>
/// Duration2
/// </summary>
public ResourceDuration2 Duration2
{
	get
	{
		return this._Duration2;
	}
	set
	{
		this._Duration2 = value;
	}
}
/// <summary>
/// Duration3
/// </summary>
public ResourceDuration3 Duration3
{
	get
	{
		return this._Duration3;
	}
	set
	{
		this._Duration3 = value;
	}
}
/// <summary>
/// Duration4
/// </summary>
public ResourceDuration4 Duration4
{
	get
	{
		return this._Duration4;
	}
	set
	{
		this._Duration4 = value;
	}
}
/// <summary>
/// Duration5
/// </summary>
public ResourceDuration5 Duration5
{
	get
	{
		return this._Duration5;
	}
	set
	{
		this._Duration5 = value;
	}
}
/// <summary>
/// Duration6
/// </summary>
public ResourceDuration6 Duration6
{
	get
	{
		return this._Duration6;
	}
	set
	{
		this._Duration6 = value;
	}
}
/// <summary>
/// Duration7
/// </summary>
public ResourceDuration7 Duration7
{
	get
	{
		return this._Duration7;
	}
	set
	{
		this._Duration7 = value;
	}
}
/// <summary>
/// Duration8
/// </summary>
public ResourceDuration8 Duration8
{
	get
	{
		return this._Duration8;
	}
	set
	{
		this._Duration8 = value;
	}
}
/// <summary>
/// Duration9
/// </summary>
public ResourceDuration9 Duration9
{
	get
	{
		return this._Duration9;
	}
	set
	{
		this._Duration9 = value;
	}
}
/// <summary>
/// Duration10
/// </summary>
public ResourceDuration10 Duration10
{
	get
	{
		return this._Duration10;
	}
	set
	{
		this._Duration10 = value;
	}
}
/// <summary>
/// EMailAddress
/// </summary>
public ResourceEMailAddress EMailAddress
{
	get
	{
		return this._EMailAddress;
	}
	set
	{
		// EMailAddress is stored with no format check.
		this._EMailAddress = value;
	}
}
/// <summary>
/// Enterprise
/// </summary>
public ResourceIsEnterprise IsEnterprise
{
	// The summary reads Enterprise, but the member is IsEnterprise, typed ResourceIsEnterprise.
	get
	{
		return this._IsEnterprise;
	}
	set
	{
		this._IsEnterprise = value;
	}
}
/// <summary>
/// FinishDate
/// </summary>
public ResourceFinishDate FinishDate
{
	get
	{
		return this._FinishDate;
	}
	set
	{
		// Setting FinishDate does not touch StartDate or FinishDate1 to FinishDate10.
		this._FinishDate = value;
	}
}
/// <summary>
/// FinishDate1
/// </summary>
public ResourceFinishDate1 FinishDate1
{
	get
	{
		return this._FinishDate1;
	}
	set
	{
		this._FinishDate1 = value;
	}
}
/// <summary>
/// FinishDate2
/// </summary>
public ResourceFinishDate2 FinishDate2
{
	get
	{
		return this._FinishDate2;
	}
	set
	{
		this._FinishDate2 = value;
	}
}
/// <summary>
/// FinishDate3
/// </summary>
public ResourceFinishDate3 FinishDate3
{
	get
	{
		return this._FinishDate3;
	}
	set
	{
		this._FinishDate3 = value;
	}
}
/// <summary>
/// FinishDate4
/// </summary>
public ResourceFinishDate4 FinishDate4
{
	get
	{
		return this._FinishDate4;
	}
	set
	{
		this._FinishDate4 = value;
	}
}
/// <summary>
/// FinishDate5
/// </summary>
public ResourceFinishDate5 FinishDate5
{
	get
	{
		return this._FinishDate5;
	}
	set
	{
		this._FinishDate5 = value;
	}
}
/// <summary>
/// FinishDate6
/// </summary>
public ResourceFinishDate6 FinishDate6
{
	get
	{
		return this._FinishDate6;
	}
	set
	{
		this._FinishDate6 = value;
	}
}
/// <summary>
/// FinishDate7
/// </summary>
public ResourceFinishDate7 FinishDate7
{
	get
	{
		return this._FinishDate7;
	}
	set
	{
		this._FinishDate7 = value;
	}
}
/// <summary>
/// FinishDate8
/// </summary>
public ResourceFinishDate8 FinishDate8
{
	get
	{
		return this._FinishDate8;
	}
	set
	{
		this._FinishDate8 = value;
	}
}
/// <summary>
/// FinishDate9
/// </summary>
public ResourceFinishDate9 FinishDate9
{
	get
	{
		return this._FinishDate9;
	}
	set
	{
		this._FinishDate9 = value;
	}
}
/// <summary>
/// FinishDate10
/// </summary>
public ResourceFinishDate10 FinishDate10
{
	get
	{
		return this._FinishDate10;
	}
	set
	{
		this._FinishDate10 = value;
	}
}
/// <summary>
/// Flag1
/// </summary>
public ResourceFlag1 Flag1
{
	get
	{
		return this._Flag1;
	}
	set
	{
		this._Flag1 = value;
	}
}
/// <summary>
/// Flag2
/// </summary>
public ResourceFlag2 Flag2
{
	get
	{
		return this._Flag2;
	}
	set
	{
		this._Flag2 = value;
	}
}
/// <summary>
/// Flag3
/// </summary>
public ResourceFlag3 Flag3
{
	get
	{
		return this._Flag3;
	}
	set
	{
		this._Flag3 = value;
	}
}
/// <summary>
/// Flag4
/// </summary>
public ResourceFlag4 Flag4
{
	get
	{
		return this._Flag4;
	}
	set
	{
		this._Flag4 = value;
	}
}
/// <summary>
/// Flag5
/// </summary>
public ResourceFlag5 Flag5
{
	get
	{
		return this._Flag5;
	}
	set
	{
		this._Flag5 = value;
	}
}
/// <summary>
/// Flag6
/// </summary>
public ResourceFlag6 Flag6
{
	get
	{
		return this._Flag6;
	}
	set
	{
		this._Flag6 = value;
	}
}
/// <summary>
/// Flag7
/// </summary>
public ResourceFlag7 Flag7
{
	get
	{
		return this._Flag7;
	}
	set
	{
		this._Flag7 = value;
	}
}
/// <summary>
/// Flag8
/// </summary>
public ResourceFlag8 Flag8
{
	get
	{
		return this._Flag8;
	}
	set
	{
		this._Flag8 = value;
	}
}
/// <summary>
/// Flag9
/// </summary>
public ResourceFlag9 Flag9
{
	get
	{
		return this._Flag9;
	}
	set
	{
		this._Flag9 = value;
	}
}
/// <summary>
/// Flag10
/// </summary>
public ResourceFlag10 Flag10
{
	get
	{
		return this._Flag10;
	}
	set
	{
		this._Flag10 = value;
	}
}
/// <summary>
/// Flag11
/// </summary>
public ResourceFlag11 Flag11
{
	get
	{
		return this._Flag11;
	}
	set
	{
		this._Flag11 = value;
	}
}
/// <summary>
/// Flag12
/// </summary>
public ResourceFlag12 Flag12
{
	get
	{
		return this._Flag12;
	}
	set
	{
		this._Flag12 = value;
	}
}
/// <summary>
/// Flag13
/// </summary>
public ResourceFlag13 Flag13
{
	get
	{
		return this._Flag13;
	}
	set
	{
		this._Flag13 = value;
	}
}
/// <summary>
/// Flag14
/// </summary>
public ResourceFlag14 Flag14
{
	get
	{
		return this._Flag14;
	}
	set
	{
		this._Flag14 = value;
	}
}
/// <summary>
/// Flag15
/// </summary>
public ResourceFlag15 Flag15
{
	get
	{
		return this._Flag15;
	}
	set
	{
		this._Flag15 = value;
	}
}
/// <summary>
/// Flag16
/// </summary>
public ResourceFlag16 Flag16
{
	get
	{
		return this._Flag16;
	}
	set
	{
		this._Flag16 = value;
	}
}
/// <summary>
/// Flag17
/// </summary>
public ResourceFlag17 Flag17
{
	get
	{
		return this._Flag17;
	}
	set
	{
		this._Flag17 = value;
	}
}
/// <summary>
/// Flag18
/// </summary>
public ResourceFlag18 Flag18
{
	get
	{
		return this._Flag18;
	}
	set
	{
		this._Flag18 = value;
	}
}
/// <summary>
/// Flag19
/// </summary>
public ResourceFlag19 Flag19
{
	get
	{
		return this._Flag19;
	}
	set
	{
		this._Flag19 = value;
	}
}
/// <summary>
/// Flag20
/// </summary>
public ResourceFlag20 Flag20
{
	get
	{
		return this._Flag20;
	}
	set
	{
		this._Flag20 = value;
	}
}
/// <summary>
/// Generic
/// </summary>
public ResourceIsGeneric IsGeneric
{
	// The summary reads Generic, but the member is IsGeneric, typed ResourceIsGeneric.
	get
	{
		return this._IsGeneric;
	}
	set
	{
		this._IsGeneric = value;
	}
}
/// <summary>
/// Group
/// </summary>
public ResourceGroup Group
{
	get
	{
		return this._Group;
	}
	set
	{
		this._Group = value;
	}
}
/// <summary>
/// GUID
/// </summary>
public ResourceGUID GUID
{
	get
	{
		// GUID is stored as given. This class never generates one, so it stays at its default
		// until assigned.
		return this._GUID;
	}
	set
	{
		this._GUID = value;
	}
}
/// <summary>
/// HyperlinkAddress
/// </summary>
public ResourceHyperlinkAddress HyperlinkAddress
{
	get
	{
		return this._HyperlinkAddress;
	}
	set
	{
		// HyperlinkAddress and HyperlinkSubaddress are separate fields and can be set
		// independently of each other.
		this._HyperlinkAddress = value;
	}
}
/// <summary>
/// HyperlinkSubaddress
/// </summary>
public ResourceHyperlinkSubaddress HyperlinkSubaddress
{
	get
	{
		return this._HyperlinkSubaddress;
	}
	set
	{
		this._HyperlinkSubaddress = value;
	}
}
/// <summary>
/// ID
/// </summary>
public ResourceID ID
{
	get
	{
		return this._ID;
	}
	set
	{
		// The ID setter writes only ID, and UniqueID is left as it was.
		this._ID = value;
	}
}
/// <summary>
/// Inactive
/// </summary>
public ResourceInactive Inactive
{
	get
	{
		return this._Inactive;
	}
	set
	{
		this._Inactive = value;
	}
}
/// <summary>
/// Initials
/// </summary>
public ResourceInitials Initials
{
	get
	{
		return this._Initials;
	}
	set
	{
		this._Initials = value;
	}
}
/// <summary>
/// MaterialLabel
/// </summary>
public ResourceMaterialLabel MaterialLabel
{
	get
	{
		return this._MaterialLabel;
	}
	set
	{
		this._MaterialLabel = value;
	}
}
/// <summary>
/// MaxUnits
/// </summary>
public ResourceMaxUnits MaxUnits
{
	get
	{
		return this._MaxUnits;
	}
	set
	{
		this._MaxUnits = value;
	}
}
/// <summary>
/// Name
/// </summary>
public ResourceName Name
{
	get
	{
		return this._Name;
	}
	set
	{
		// Name is stored without trimming or a check for emptiness.
		this._Name = value;
	}
}
/// <summary>
/// Notes
/// </summary>
public ResourceNotes Notes
{
	get
	{
		return this._Notes;
	}
	set
	{
		this._Notes = value;
	}
}
/// <summary>
/// Number1
/// </summary>
public ResourceNumber1 Number1
{
	get
	{
		return this._Number1;
	}
	set
	{
		this._Number1 = value;
	}
}
/// <summary>
/// Number2
/// </summary>
public ResourceNumber2 Number2
{
	get
	{
		return this._Number2;
	}
	set
	{
		this._Number2 = value;
	}
}
/// <summary>
/// Number3
/// </summary>
public ResourceNumber3 Number3
{
	get
	{
		return this._Number3;
	}
	set
	{
		this._Number3 = value;
	}
}
/// <summary>
/// Number4
/// </summary>
public ResourceNumber4 Number4
{
	get
	{
		return this._Number4;
	}
	set
	{
		this._Number4 = value;
	}
}
/// <summary>
/// Number5
/// </summary>
public ResourceNumber5 Number5
{
	get
	{
		return this._Number5;
	}
	set
	{
		this._Number5 = value;
	}
}
/// <summary>
/// Number6
/// </summary>
public ResourceNumber6 Number6
{
	get
	{
		return this._Number6;
	}
	set
	{
		this._Number6 = value;
	}
}
/// <summary>
/// Number7
/// </summary>
public ResourceNumber7 Number7
{
	get
	{
		return this._Number7;
	}
	set
	{
		this._Number7 = value;
	}
}
/// <summary>
/// Number8
/// </summary>
public ResourceNumber8 Number8
{
	get
	{
		return this._Number8;
	}
	set
	{
		this._Number8 = value;
	}
}
/// <summary>
/// Number9
/// </summary>
public ResourceNumber9 Number9
{
	get
	{
		return this._Number9;
	}
	set
	{
		this._Number9 = value;
	}
}
/// <summary>
/// Number10
/// </summary>
public ResourceNumber10 Number10
{
	get
	{
		return this._Number10;
	}
	set
	{
		this._Number10 = value;
	}
}
/// <summary>
/// Number11
/// </summary>
public ResourceNumber11 Number11
{
	get
	{
		return this._Number11;
	}
	set
	{
		this._Number11 = value;
	}
}
/// <summary>
/// Number12
/// </summary>
public ResourceNumber12 Number12
{
	get
	{
		return this._Number12;
	}
	set
	{
		this._Number12 = value;
	}
}
/// <summary>
/// Number13
/// </summary>
public ResourceNumber13 Number13
{
	get
	{
		return this._Number13;
	}
	set
	{
		this._Number13 = value;
	}
}
/// <summary>
/// Number14
/// </summary>
public ResourceNumber14 Number14
{
	get
	{
		return this._Number14;
	}
	set
	{
		this._Number14 = value;
	}
}
/// <summary>
/// Number15
/// </summary>
public ResourceNumber15 Number15
{
	get
	{
		return this._Number15;
	}
	set
	{
		this._Number15 = value;
	}
}
/// <summary>
/// Number16
/// </summary>
public ResourceNumber16 Number16
{
	get
	{
		return this._Number16;
	}
	set
	{
		this._Number16 = value;
	}
}
/// <summary>
/// Number17
/// </summary>
public ResourceNumber17 Number17
{
	get
	{
		return this._Number17;
	}
	set
	{
		this._Number17 = value;
	}
}
/// <summary>
/// Number18
/// </summary>
public ResourceNumber18 Number18
{
	get
	{
		return this._Number18;
	}
	set
	{
		this._Number18 = value;
	}
}
/// <summary>
/// Number19
/// </summary>
public ResourceNumber19 Number19
{
	get
	{
		return this._Number19;
	}
	set
	{
		this._Number19 = value;
	}
}
/// <summary>
/// Number20
/// </summary>
public ResourceNumber20 Number20
{
	get
	{
		return this._Number20;
	}
	set
	{
		this._Number20 = value;
	}
}
/// <summary>
/// OutlineCode1
/// </summary>
public ResourceOutlineCode1 OutlineCode1
{
	get
	{
		return this._OutlineCode1;
	}
	set
	{
		this._OutlineCode1 = value;
	}
}
/// <summary>
/// OutlineCode2
/// </summary>
public ResourceOutlineCode2 OutlineCode2
{
	get
	{
		return this._OutlineCode2;
	}
	set
	{
		this._OutlineCode2 = value;
	}
}
/// <summary>
/// OutlineCode3
/// </summary>
public ResourceOutlineCode3 OutlineCode3
{
	get
	{
		return this._OutlineCode3;
	}
	set
	{
		this._OutlineCode3 = value;
	}
}
/// <summary>
/// OutlineCode4
/// </summary>
public ResourceOutlineCode4 OutlineCode4
{
	get
	{
		return this._OutlineCode4;
	}
	set
	{
		this._OutlineCode4 = value;
	}
}
/// <summary>
/// OutlineCode5
/// </summary>
public ResourceOutlineCode5 OutlineCode5
{
	get
	{
		return this._OutlineCode5;
	}
	set
	{
		this._OutlineCode5 = value;
	}
}
/// <summary>
/// OutlineCode6
/// </summary>
public ResourceOutlineCode6 OutlineCode6
{
	get
	{
		return this._OutlineCode6;
	}
	set
	{
		this._OutlineCode6 = value;
	}
}
/// <summary>
/// OutlineCode7
/// </summary>
public ResourceOutlineCode7 OutlineCode7
{
	get
	{
		return this._OutlineCode7;
	}
	set
	{
		this._OutlineCode7 = value;
	}
}
/// <summary>
/// OutlineCode8
/// </summary>
public ResourceOutlineCode8 OutlineCode8
{
	get
	{
		return this._OutlineCode8;
	}
	set
	{
		this._OutlineCode8 = value;
	}
}
/// <summary>
/// OutlineCode9
/// </summary>
public ResourceOutlineCode9 OutlineCode9
{
	get
	{
		return this._OutlineCode9;
	}
	set
	{
		this._OutlineCode9 = value;
	}
}
/// <summary>
/// OutlineCode10
/// </summary>
public ResourceOutlineCode10 OutlineCode10
{
	get
	{
		return this._OutlineCode10;
	}
	set
	{
		this._OutlineCode10 = value;
	}
}
/// <summary>
/// Overallocated
/// </summary>
public ResourceOverallocated Overallocated
{
	get
	{
		return this._Overallocated;
	}
	set
	{
		// Overallocated is written only by its own setter. Changing Work or MaxUnits does not
		// change it.
		this._Overallocated = value;
	}
}
/// <summary>
/// OvertimeCost
/// </summary>
public ResourceOvertimeCost OvertimeCost
{
	get
	{
		return this._OvertimeCost;
	}
	set
	{
		this._OvertimeCost = value;
	}
}
/// <summary>
/// OvertimeRate
/// </summary>
public ResourceOvertimeRate OvertimeRate
{
	get
	{
		return this._OvertimeRate;
	}
	set
	{
		this._OvertimeRate = value;
	}
}
/// <summary>
/// OvertimeWork
/// </summary>
public ResourceOvertimeWork OvertimeWork
{
	get
	{
		return this._OvertimeWork;
	}
	set
	{
		this._OvertimeWork = value;
	}
}
/// <summary>
/// Peak
/// </summary>
public ResourcePeak Peak
{
	get
	{
		return this._Peak;
	}
	set
	{
		this._Peak = value;
	}
}
/// <summary>
/// PercentWorkComplete
/// </summary>
public ResourcePercentWorkComplete PercentWorkComplete
{
	get
	{
		return this._PercentWorkComplete;
	}
	set
	{
		// PercentWorkComplete is stored as given and is not worked out from ActualWork and Work
		// here.
		this._PercentWorkComplete = value;
	}
}
/// <summary>
/// Project
/// </summary>
public ResourceProject Project
{
	get
	{
		return this._Project;
	}
	set
	{
		// Project holds a value of type ResourceProject. This class keeps no link back from that
		// value to this resource.
		this._Project = value;
	}
}
/// <summary>
/// RegularWork
/// </summary>
public ResourceRegularWork RegularWork
{
	get
	{
		return this._RegularWork;
	}
	set
	{
		this._RegularWork = value;
	}
}
/// <summary>
/// RemainingCost
/// </summary>
public ResourceRemainingCost RemainingCost
{
	get
	{
		return this._RemainingCost;
	}
	set
	{
		// RemainingCost is stored independently of Cost and ActualCost, so no sum among the three
		// is kept.
		this._RemainingCost = value;
	}
}
/// <summary>
/// RemainingOvertimeCost
/// </summary>
public ResourceRemainingOvertimeCost RemainingOvertimeCost
{
	get
	{
		return this._RemainingOvertimeCost;
	}
	set
	{
		this._RemainingOvertimeCost = value;
	}
}
/// <summary>
/// RemainingOvertimeWork
/// </summary>
public ResourceRemainingOvertimeWork RemainingOvertimeWork
{
	get
	{
		return this._RemainingOvertimeWork;
	}
	set
	{
		this._RemainingOvertimeWork = value;
	}
}
/// <summary>
/// RemainingWork
/// </summary>
public ResourceRemainingWork RemainingWork
{
	get
	{
		return this._RemainingWork;
	}
	set
	{
		this._RemainingWork = value;
	}
}
/// <summary>
/// StandardRate
/// </summary>
public ResourceStandardRate StandardRate
{
	get
	{
		return this._StandardRate;
	}
	set
	{
		// StandardRate is stored here apart from CostRateTables. Setting one does not change the
		// other.
		this._StandardRate = value;
	}
}
/// <summary>
/// StartDate
/// </summary>
public ResourceStartDate StartDate
{
	get
	{
		return this._StartDate;
	}
	set
	{
		// Setting StartDate does not check it against FinishDate or the availability dates.
		this._StartDate = value;
	}
}
/// <summary>
/// StartDate1
/// </summary>
public ResourceStartDate1 StartDate1
{
	get
	{
		return this._StartDate1;
	}
	set
	{
		this._StartDate1 = value;
	}
}
/// <summary>
/// StartDate2
/// </summary>
public ResourceStartDate2 StartDate2
{
	get
	{
		return this._StartDate2;
	}
	set
	{
		this._StartDate2 = value;
	}
}
/// <summary>
/// StartDate3
/// </summary>
public ResourceStartDate3 StartDate3
{
	get
	{
		return this._StartDate3;
	}
	set
	{
		this._StartDate3 = value;
	}
}
/// <summary>
/// StartDate4
/// </summary>
public ResourceStartDate4 StartDate4
{
	get
	{
		return this._StartDate4;
	}
	set
	{
		this._StartDate4 = value;
	}
}
/// <summary>
/// StartDate5
/// </summary>
public ResourceStartDate5 StartDate5
{
	get
	{
		return this._StartDate5;
	}
	set
	{
		this._StartDate5 = value;
	}
}
/// <summary>
/// StartDate6
/// </summary>
public ResourceStartDate6 StartDate6
{
	get
	{
		return this._StartDate6;
	}
	set
	{
		this._StartDate6 = value;
	}
}
/// <summary>
/// StartDate7
/// </summary>
public ResourceStartDate7 StartDate7
{
	get
	{
		return this._StartDate7;
	}
	set
	{
		this._StartDate7 = value;
	}
}
/// <summary>
/// StartDate8
/// </summary>
public ResourceStartDate8 StartDate8
{
	get
	{
		return this._StartDate8;
	}
	set
	{
		this._StartDate8 = value;
	}
}
/// <summary>
/// StartDate9
/// </summary>
public ResourceStartDate9 StartDate9
{
	get
	{
		return this._StartDate9;
	}
	set
	{
		this._StartDate9 = value;
	}
}
/// <summary>
/// StartDate10
/// </summary>
public ResourceStartDate10 StartDate10
{
	get
	{
		return this._StartDate10;
	}
	set
	{
		this._StartDate10 = value;
	}
}
/// <summary>
/// SV
/// </summary>
public ResourceSV SV
{
	get
	{
		return this._SV;
	}
	set
	{
		// SV is stored as is. This class does not derive it from BCWP and BCWS.
		this._SV = value;
	}
}
/// <summary>
/// Text1
/// </summary>
public ResourceText1 Text1
{
	get
	{
		return this._Text1;
	}
	set
	{
		this._Text1 = value;
	}
}
/// <summary>
/// Text2
/// </summary>
public ResourceText2 Text2
{
	get
	{
		return this._Text2;
	}
	set
	{
		this._Text2 = value;
	}
}
/// <summary>
/// Text3
/// </summary>
public ResourceText3 Text3
{
	get
	{
		return this._Text3;
	}
	set
	{
		this._Text3 = value;
	}
}
/// <summary>
/// Text4
/// </summary>
public ResourceText4 Text4
{
	get
	{
		return this._Text4;
	}
	set
	{
		this._Text4 = value;
	}
}
/// <summary>
/// Text5
/// </summary>
public ResourceText5 Text5
{
	get
	{
		return this._Text5;
	}
	set
	{
		this._Text5 = value;
	}
}
/// <summary>
/// Text6
/// </summary>
public ResourceText6 Text6
{
	get
	{
		return this._Text6;
	}
	set
	{
		this._Text6 = value;
	}
}
/// <summary>
/// Text7
/// </summary>
public ResourceText7 Text7
{
	get
	{
		return this._Text7;
	}
	set
	{
		this._Text7 = value;
	}
}
/// <summary>
/// Text8
/// </summary>
public ResourceText8 Text8
{
	get
	{
		return this._Text8;
	}
	set
	{
		this._Text8 = value;
	}
}
/// <summary>
/// Text9
/// </summary>
public ResourceText9 Text9
{
	get
	{
		return this._Text9;
	}
	set
	{
		this._Text9 = value;
	}
}
/// <summary>
/// Text10
/// </summary>
public ResourceText10 Text10
{
	get
	{
		return this._Text10;
	}
	set
	{
		this._Text10 = value;
	}
}
/// <summary>
/// Text11
/// </summary>
public ResourceText11 Text11
{
	get
	{
		return this._Text11;
	}
	set
	{
		this._Text11 = value;
	}
}
/// <summary>
/// Text12
/// </summary>
public ResourceText12 Text12
{
	get
	{
		return this._Text12;
	}
	set
	{
		this._Text12 = value;
	}
}
/// <summary>
/// Text13
/// </summary>
public ResourceText13 Text13
{
	get
	{
		return this._Text13;
	}
	set
	{
		this._Text13 = value;
	}
}
/// <summary>
/// Text14
/// </summary>
public ResourceText14 Text14
{
	get
	{
		return this._Text14;
	}
	set
	{
		this._Text14 = value;
	}
}
/// <summary>
/// Text15
/// </summary>
public ResourceText15 Text15
{
	get
	{
		return this._Text15;
	}
	set
	{
		this._Text15 = value;
	}
}
/// <summary>
/// Text16
/// </summary>
public ResourceText16 Text16
{
	get
	{
		return this._Text16;
	}
	set
	{
		this._Text16 = value;
	}
}
/// <summary>
/// Text17
/// </summary>
public ResourceText17 Text17
{
	get
	{
		return this._Text17;
	}
	set
	{
		this._Text17 = value;
	}
}
/// <summary>
/// Text18
/// </summary>
public ResourceText18 Text18
{
	get
	{
		return this._Text18;
	}
	set
	{
		this._Text18 = value;
	}
}
/// <summary>
/// Text19
/// </summary>
public ResourceText19 Text19
{
	get
	{
		return this._Text19;
	}
	set
	{
		this._Text19 = value;
	}
}
/// <summary>
/// Text20
/// </summary>
public ResourceText20 Text20
{
	get
	{
		return this._Text20;
	}
	set
	{
		this._Text20 = value;
	}
}
/// <summary>
/// Text21
/// </summary>
public ResourceText21 Text21
{
	get
	{
		return this._Text21;
	}
	set
	{
		this._Text21 = value;
	}
}
/// <summary>
/// Text22
/// </summary>
public ResourceText22 Text22
{
	get
	{
		return this._Text22;
	}
	set
	{
		this._Text22 = value;
	}
}
/// <summary>
/// Text23
/// </summary>
public ResourceText23 Text23
{
	get
	{
		return this._Text23;
	}
	set
	{
		this._Text23 = value;
	}
}
/// <summary>
/// Text24
/// </summary>
public ResourceText24 Text24
{
	get
	{
		return this._Text24;
	}
	set
	{
		this._Text24 = value;
	}
}
/// <summary>
/// Text25
/// </summary>
public ResourceText25 Text25
{
	get
	{
		return this._Text25;
	}
	set
	{
		this._Text25 = value;
	}
}
/// <summary>
/// Text26
/// </summary>
public ResourceText26 Text26
{
	get
	{
		return this._Text26;
	}
	set
	{
		this._Text26 = value;
	}
}
/// <summary>
/// Text27
/// </summary>
public ResourceText27 Text27
{
	get
	{
		return this._Text27;
	}
	set
	{
		this._Text27 = value;
	}
}
/// <summary>
/// Text28
/// </summary>
public ResourceText28 Text28
{
	get
	{
		return this._Text28;
	}
	set
	{
		this._Text28 = value;
	}
}
/// <summary>
/// Text29
/// </summary>
public ResourceText29 Text29
{
	get
	{
		return this._Text29;
	}
	set
	{
		this._Text29 = value;
	}
}
/// <summary>
/// Text30
/// </summary>
public ResourceText30 Text30
{
	get
	{
		return this._Text30;
	}
	set
	{
		// Text30 is the last of the thirty text setters. Each writes only its own field.
		this._Text30 = value;
	}
}
/// <summary>
/// Type
/// </summary>
public ResourceType Type
{
	get
	{
		return this._Type;
	}
	set
	{
		// Assigning Type changes no other member here, so members whose meaning depends on it are
		// not reset.
		this._Type = value;
	}
}
/// <summary>
/// UniqueID
/// </summary>
public ResourceUniqueID UniqueID
{
	get
	{
		return this._UniqueID;
	}
	set
	{
		// UniqueID is not checked for duplicates across resources by this class.
		this._UniqueID = value;
	}
}
/// <summary>
/// WindowsUserAccount
/// </summary>
public ResourceWindowsUserAccount WindowsUserAccount
{
	get
	{
		return this._WindowsUserAccount;
	}
	set
	{
		// WindowsUserAccount is stored with no format check.
		this._WindowsUserAccount = value;
	}
}
/// <summary>
/// Work
/// </summary>
public ResourceWork Work
{
	get
	{
		return this._Work;
	}
	set
	{
		this._Work = value;
	}
}
/// <summary>
/// WorkVariance
/// </summary>
public ResourceWorkVariance WorkVariance
{
	get
	{
		return this._WorkVariance;
	}
	set
	{
		// WorkVariance is only stored. This class does not compute it from Work and BaselineWork,
		// so it changes only when a caller sets it.
		this._WorkVariance = value;
	}
}
}
};
