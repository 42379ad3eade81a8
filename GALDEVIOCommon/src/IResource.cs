/*
 * Read-only view of a project resource: costs, work, earned-value figures, availability dates,
 * rates and pay rates, and numbered custom Cost, Date, Duration, Finish, Flag, Number,
 * OutlineCode, Start and Text slots. No member has a setter, so consumers only read what an
 * implementation exposes. CanConvert and Convert let one instance test and adapt an arbitrary
 * object into an IResource. Many names match CriteriaFieldType members, such as ACWP, Cost1 or
 * Text30, while others such as EMailAddress, MaxUnits or PeakUnits have no member of that name.
 */
using System;
using System.Collections.Generic;

namespace GALDEVIOCommon
{
    public interface IResource
    {
        /// <summary>
        /// CanConvert and Convert both take a plain object, so the source type is only checked at
        /// run time; calling CanConvert before Convert is the only check the contract offers.
        /// </summary>
        bool CanConvert(object o);
        IResource Convert(object o);
        /// <summary>
        /// Besides Start, Prorated and End, Unknown (0) is a possible result.
        /// </summary>
        AccrueAt AccrueAt { get; }
        double ActualCost { get; }
        double ActualOvertimeCost { get; }
        double ActualOvertimeWork { get; }
        double ActualWork { get; }
        double ACWP { get; }
        /// <summary>
        /// AvailableFrom and AvailableTo are non-nullable DateTime values, so open-ended
        /// availability has to be expressed with some chosen date rather than null.
        /// </summary>
        DateTime AvailableFrom { get; }
        DateTime AvailableTo { get; }
        double BaselineCost { get; }
        double BaselineWork { get; }
        double BCWP { get; }
        double BCWS { get; }
        bool CanLevel { get; }
        string Code { get; }
        bool Confirmed { get; }
        double Cost { get; }
        /// <summary>
        /// The numbered slots are declared in text order, Cost1, Cost10, Cost2 and so on, not
        /// numeric order; the order has no effect on the interface.
        /// </summary>
        double Cost1 { get; }
        double Cost10 { get; }
        double Cost2 { get; }
        double Cost3 { get; }
        double Cost4 { get; }
        double Cost5 { get; }
        double Cost6 { get; }
        double Cost7 { get; }
        double Cost8 { get; }
        double Cost9 { get; }
        double CostPerUse { get; }
        double CostVariance { get; }
        /// <summary>
        /// CV and CostVariance are separate members of the same double type; nothing here ties
        /// their values together.
        /// </summary>
        double CV { get; }
        DateTime Date1 { get; }
        DateTime Date10 { get; }
        DateTime Date2 { get; }
        DateTime Date3 { get; }
        DateTime Date4 { get; }
        DateTime Date5 { get; }
        DateTime Date6 { get; }
        DateTime Date7 { get; }
        DateTime Date8 { get; }
        DateTime Date9 { get; }
        /// <summary>
        /// Duration1 to Duration10 are doubles with no unit attached, unlike the dates, which are
        /// DateTime.
        /// </summary>
        double Duration1 { get; }
        double Duration10 { get; }
        double Duration2 { get; }
        double Duration3 { get; }
        double Duration4 { get; }
        double Duration5 { get; }
        double Duration6 { get; }
        double Duration7 { get; }
        double Duration8 { get; }
        double Duration9 { get; }
        string EMailAddress { get; }
        DateTime Finish1 { get; }
        DateTime Finish10 { get; }
        DateTime Finish2 { get; }
        DateTime Finish3 { get; }
        DateTime Finish4 { get; }
        DateTime Finish5 { get; }
        DateTime Finish6 { get; }
        DateTime Finish7 { get; }
        DateTime Finish8 { get; }
        DateTime Finish9 { get; }
        bool Flag1 { get; }
        bool Flag10 { get; }
        bool Flag11 { get; }
        bool Flag12 { get; }
        bool Flag13 { get; }
        bool Flag14 { get; }
        bool Flag15 { get; }
        bool Flag16 { get; }
        bool Flag17 { get; }
        bool Flag18 { get; }
        bool Flag19 { get; }
        bool Flag2 { get; }
        bool Flag20 { get; }
        bool Flag3 { get; }
        bool Flag4 { get; }
        bool Flag5 { get; }
        bool Flag6 { get; }
        bool Flag7 { get; }
        bool Flag8 { get; }
        bool Flag9 { get; }
        string Group { get; }
        bool GroupBySummary { get; }
        string Hyperlink { get; }
        string HyperlinkAddress { get; }
        string HyperlinkHREF { get; }
        string HyperlinkSubAddress { get; }
        string Initials { get; }
        string MaterialLabel { get; }
        double MaxUnits { get; }
        string Name { get; }
        string Notes { get; }
        double Number1 { get; }
        double Number10 { get; }
        double Number11 { get; }
        double Number12 { get; }
        double Number13 { get; }
        double Number14 { get; }
        double Number15 { get; }
        double Number16 { get; }
        double Number17 { get; }
        double Number18 { get; }
        double Number19 { get; }
        double Number2 { get; }
        double Number20 { get; }
        double Number3 { get; }
        double Number4 { get; }
        double Number5 { get; }
        double Number6 { get; }
        double Number7 { get; }
        double Number8 { get; }
        double Number9 { get; }
        string OutlineCode1 { get; }
        string OutlineCode10 { get; }
        string OutlineCode2 { get; }
        string OutlineCode3 { get; }
        string OutlineCode4 { get; }
        string OutlineCode5 { get; }
        string OutlineCode6 { get; }
        string OutlineCode7 { get; }
        string OutlineCode8 { get; }
        string OutlineCode9 { get; }
        bool Overallocated { get; }
        double OvertimeCost { get; }
        double OvertimeRate { get; }
        double OvertimeWork { get; }
        /// <summary>
        /// The only collection member; each entry is an IPayRate with its own EffectiveDate, so a
        /// resource can carry several rates alongside the single StandardRate, OvertimeRate and
        /// CostPerUse values declared here.
        /// </summary>
        List<IPayRate> PayRates { get; }
        double PeakUnits { get; }
        double PercentWorkComplete { get; }
        double RegularWork { get; }
        double RemainingCost { get; }
        double RemainingOvertimeCost { get; }
        double RemainingOvertimeWork { get; }
        double RemainingWork { get; }
        bool ResponsePending { get; }
        double StandardRate { get; }
        DateTime Start1 { get; }
        DateTime Start10 { get; }
        DateTime Start2 { get; }
        DateTime Start3 { get; }
        DateTime Start4 { get; }
        DateTime Start5 { get; }
        DateTime Start6 { get; }
        DateTime Start7 { get; }
        DateTime Start8 { get; }
        DateTime Start9 { get; }
        string Text1 { get; }
        string Text10 { get; }
        string Text11 { get; }
        string Text12 { get; }
        string Text13 { get; }
        string Text14 { get; }
        string Text15 { get; }
        string Text16 { get; }
        string Text17 { get; }
        string Text18 { get; }
        string Text19 { get; }
        string Text2 { get; }
        string Text20 { get; }
        string Text21 { get; }
        string Text22 { get; }
        string Text23 { get; }
        string Text24 { get; }
        string Text25 { get; }
        string Text26 { get; }
        string Text27 { get; }
        string Text28 { get; }
        string Text29 { get; }
        string Text3 { get; }
        string Text30 { get; }
        string Text4 { get; }
        string Text5 { get; }
        string Text6 { get; }
        string Text7 { get; }
        string Text8 { get; }
        string Text9 { get; }
        /// <summary>
        /// UniqueID is a string, so comparisons against it are textual.
        /// </summary>
        string UniqueID { get; }
        bool UpdateNeeded { get; }
        /// <summary>
        /// VAC is a string while CostVariance and the other cost figures are doubles, so using VAC
        /// as a number needs parsing.
        /// </summary>
        string VAC { get; }
        double Work { get; }
        double WorkVariance { get; }
    }
}
