/*
 * Decides whether two IResource objects match on every property listed in Equals, and produces a
 * hash to go with that test, so the comparer can be handed to hashed collections such as
 * Dictionary, HashSet or LINQ's Distinct. Equals walks the properties one pair at a time and stops
 * at the first difference. GetHashCode folds the same properties into one int. The class holds no
 * fields, so the two methods share no state and one instance can be reused freely. Their contract
 * is that any two resources Equals calls equal must get the same hash, which holds because
 * GetHashCode reads exactly the properties Equals compares, only in a slightly different order.
 */
using GALDEVIOCommon;

namespace GALDEVIOInternal
{
    // Compares resources on all of their fields
    public class BelrovelResourceComparer : System.Collections.Generic.IEqualityComparer<IResource>
    {
        #region IEqualityComparer<IResource> Members

        /// <summary>
        /// Returns true in two cases: both arguments are null, or both are non-null and every
        /// property below compares equal under its type's != operator. The properties are read in
        /// the order written, and the first mismatch returns false at once, so the getters after it
        /// are never called for that pair.
        /// </summary>
        public bool Equals(IResource x, IResource y)
        {
            // Two nulls are equal; this is the only case where a null argument gives true, and it
            // agrees with GetHashCode returning 0 for null.
            if (x == null && y == null)
                return true;
            // From here on at most one side can be null; a null set against a resource is never
            // equal.
            if (x == null && y != null)
                return false;
            // After this check both x and y are known to be non-null, which every member access
            // below depends on.
            if (x != null && y == null)
                return false;

            // Each line compares one property pair with the != operator of that property's
            // declared type, so what counts as equal is set by IResource and its property types,
            // not here. For example, if x.AccrueAt and y.AccrueAt differ, the method returns false
            // on this line and reads nothing further.
            if (x.AccrueAt != y.AccrueAt) return false;
            if (x.ActualCost != y.ActualCost) return false;
            if (x.ActualOvertimeCost != y.ActualOvertimeCost) return false;
            if (x.ActualOvertimeWork != y.ActualOvertimeWork) return false;
            if (x.ActualWork != y.ActualWork) return false;
            if (x.ACWP != y.ACWP) return false;
            if (x.AvailableFrom != y.AvailableFrom) return false;
            if (x.AvailableTo != y.AvailableTo) return false;
            if (x.BaselineCost != y.BaselineCost) return false;
            if (x.BaselineWork != y.BaselineWork) return false;
            if (x.BCWP != y.BCWP) return false;
            if (x.BCWS != y.BCWS) return false;
            if (x.CanLevel != y.CanLevel) return false;
            // Code is one of the properties GetHashCode guards against null; for a string or other
            // reference type, two null values do not differ under !=, so both sides being null
            // passes here and hashes as 0 there.
            if (x.Code != y.Code) return false;
            if (x.Confirmed != y.Confirmed) return false;
            if (x.Cost != y.Cost) return false;
            // The numbered custom properties are compared in text order (Cost1, Cost10, Cost2, and
            // so on), the same order GetHashCode uses for them; the order affects only which
            // property is read first, not the result.
            if (x.Cost1 != y.Cost1) return false;
            if (x.Cost10 != y.Cost10) return false;
            if (x.Cost2 != y.Cost2) return false;
            if (x.Cost3 != y.Cost3) return false;
            if (x.Cost4 != y.Cost4) return false;
            if (x.Cost5 != y.Cost5) return false;
            if (x.Cost6 != y.Cost6) return false;
            if (x.Cost7 != y.Cost7) return false;
            if (x.Cost8 != y.Cost8) return false;
            if (x.Cost9 != y.Cost9) return false;
            if (x.CostPerUse != y.CostPerUse) return false;
            if (x.CostVariance != y.CostVariance) return false;
            if (x.CV != y.CV) return false;
            if (x.Date1 != y.Date1) return false;
            if (x.Date10 != y.Date10) return false;
            if (x.Date2 != y.Date2) return false;
            if (x.Date3 != y.Date3) return false;
            if (x.Date4 != y.Date4) return false;
            if (x.Date5 != y.Date5) return false;
            if (x.Date6 != y.Date6) return false;
            if (x.Date7 != y.Date7) return false;
            if (x.Date8 != y.Date8) return false;
            if (x.Date9 != y.Date9) return false;
            if (x.Duration1 != y.Duration1) return false;
            if (x.Duration10 != y.Duration10) return false;
            if (x.Duration2 != y.Duration2) return false;
            if (x.Duration3 != y.Duration3) return false;
            if (x.Duration4 != y.Duration4) return false;
            if (x.Duration5 != y.Duration5) return false;
            if (x.Duration6 != y.Duration6) return false;
            if (x.Duration7 != y.Duration7) return false;
            if (x.Duration8 != y.Duration8) return false;
            if (x.Duration9 != y.Duration9) return false;
            if (x.EMailAddress != y.EMailAddress) return false;
            if (x.Finish1 != y.Finish1) return false;
            if (x.Finish10 != y.Finish10) return false;
            if (x.Finish2 != y.Finish2) return false;
            if (x.Finish3 != y.Finish3) return false;
            if (x.Finish4 != y.Finish4) return false;
            if (x.Finish5 != y.Finish5) return false;
            if (x.Finish6 != y.Finish6) return false;
            if (x.Finish7 != y.Finish7) return false;
            if (x.Finish8 != y.Finish8) return false;
            if (x.Finish9 != y.Finish9) return false;
            // There are twenty Flag, twenty Number and thirty Text properties, and ten each of
            // Cost, Date, Duration, Finish, Start and OutlineCode. A property hashed in
            // GetHashCode must always be compared here as well; if it were not, two resources that
            // Equals calls equal could get different hashes.
            if (x.Flag1 != y.Flag1) return false;
            if (x.Flag10 != y.Flag10) return false;
            if (x.Flag11 != y.Flag11) return false;
            if (x.Flag12 != y.Flag12) return false;
            if (x.Flag13 != y.Flag13) return false;
            if (x.Flag14 != y.Flag14) return false;
            if (x.Flag15 != y.Flag15) return false;
            if (x.Flag16 != y.Flag16) return false;
            if (x.Flag17 != y.Flag17) return false;
            if (x.Flag18 != y.Flag18) return false;
            if (x.Flag19 != y.Flag19) return false;
            if (x.Flag2 != y.Flag2) return false;
            if (x.Flag20 != y.Flag20) return false;
            if (x.Flag3 != y.Flag3) return false;
            if (x.Flag4 != y.Flag4) return false;
            if (x.Flag5 != y.Flag5) return false;
            if (x.Flag6 != y.Flag6) return false;
            if (x.Flag7 != y.Flag7) return false;
            if (x.Flag8 != y.Flag8) return false;
            if (x.Flag9 != y.Flag9) return false;
            // Group is compared before GroupBySummary here, while GetHashCode reads them the other
            // way round; equality does not depend on the order.
            if (x.Group != y.Group) return false;
            if (x.GroupBySummary != y.GroupBySummary) return false;
            if (x.Hyperlink != y.Hyperlink) return false;
            if (x.HyperlinkAddress != y.HyperlinkAddress) return false;
            if (x.HyperlinkHREF != y.HyperlinkHREF) return false;
            if (x.HyperlinkSubAddress != y.HyperlinkSubAddress) return false;
            if (x.Initials != y.Initials) return false;
            if (x.MaterialLabel != y.MaterialLabel) return false;
            if (x.MaxUnits != y.MaxUnits) return false;
            // Name is treated like any other property: two resources with the same name but any
            // other difference are unequal, and two distinct objects with matching values are
            // equal.
            if (x.Name != y.Name) return false;
            if (x.Notes != y.Notes) return false;
            if (x.Number1 != y.Number1) return false;
            if (x.Number10 != y.Number10) return false;
            if (x.Number11 != y.Number11) return false;
            if (x.Number12 != y.Number12) return false;
            if (x.Number13 != y.Number13) return false;
            if (x.Number14 != y.Number14) return false;
            if (x.Number15 != y.Number15) return false;
            if (x.Number16 != y.Number16) return false;
            if (x.Number17 != y.Number17) return false;
            if (x.Number18 != y.Number18) return false;
            if (x.Number19 != y.Number19) return false;
            if (x.Number2 != y.Number2) return false;
            if (x.Number20 != y.Number20) return false;
            if (x.Number3 != y.Number3) return false;
            if (x.Number4 != y.Number4) return false;
            if (x.Number5 != y.Number5) return false;
            if (x.Number6 != y.Number6) return false;
            if (x.Number7 != y.Number7) return false;
            if (x.Number8 != y.Number8) return false;
            if (x.Number9 != y.Number9) return false;
            if (x.OutlineCode1 != y.OutlineCode1) return false;
            if (x.OutlineCode10 != y.OutlineCode10) return false;
            if (x.OutlineCode2 != y.OutlineCode2) return false;
            if (x.OutlineCode3 != y.OutlineCode3) return false;
            if (x.OutlineCode4 != y.OutlineCode4) return false;
            if (x.OutlineCode5 != y.OutlineCode5) return false;
            if (x.OutlineCode6 != y.OutlineCode6) return false;
            if (x.OutlineCode7 != y.OutlineCode7) return false;
            if (x.OutlineCode8 != y.OutlineCode8) return false;
            if (x.OutlineCode9 != y.OutlineCode9) return false;
            if (x.Overallocated != y.Overallocated) return false;
            if (x.OvertimeCost != y.OvertimeCost) return false;
            if (x.OvertimeRate != y.OvertimeRate) return false;
            if (x.OvertimeWork != y.OvertimeWork) return false;
            if (x.PeakUnits != y.PeakUnits) return false;
            if (x.PercentWorkComplete != y.PercentWorkComplete) return false;
            if (x.RegularWork != y.RegularWork) return false;
            if (x.RemainingCost != y.RemainingCost) return false;
            if (x.RemainingOvertimeCost != y.RemainingOvertimeCost) return false;
            if (x.RemainingOvertimeWork != y.RemainingOvertimeWork) return false;
            if (x.RemainingWork != y.RemainingWork) return false;
            if (x.ResponsePending != y.ResponsePending) return false;
            if (x.StandardRate != y.StandardRate) return false;
            if (x.Start1 != y.Start1) return false;
            if (x.Start10 != y.Start10) return false;
            if (x.Start2 != y.Start2) return false;
            if (x.Start3 != y.Start3) return false;
            if (x.Start4 != y.Start4) return false;
            if (x.Start5 != y.Start5) return false;
            if (x.Start6 != y.Start6) return false;
            if (x.Start7 != y.Start7) return false;
            if (x.Start8 != y.Start8) return false;
            if (x.Start9 != y.Start9) return false;
            if (x.Text1 != y.Text1) return false;
            if (x.Text10 != y.Text10) return false;
            if (x.Text11 != y.Text11) return false;
            if (x.Text12 != y.Text12) return false;
            if (x.Text13 != y.Text13) return false;
            if (x.Text14 != y.Text14) return false;
            if (x.Text15 != y.Text15) return false;
            if (x.Text16 != y.Text16) return false;
            if (x.Text17 != y.Text17) return false;
            if (x.Text18 != y.Text18) return false;
            if (x.Text19 != y.Text19) return false;
            if (x.Text2 != y.Text2) return false;
            if (x.Text20 != y.Text20) return false;
            if (x.Text21 != y.Text21) return false;
            if (x.Text22 != y.Text22) return false;
            if (x.Text23 != y.Text23) return false;
            if (x.Text24 != y.Text24) return false;
            if (x.Text25 != y.Text25) return false;
            if (x.Text26 != y.Text26) return false;
            if (x.Text27 != y.Text27) return false;
            if (x.Text28 != y.Text28) return false;
            if (x.Text29 != y.Text29) return false;
            if (x.Text3 != y.Text3) return false;
            if (x.Text30 != y.Text30) return false;
            if (x.Text4 != y.Text4) return false;
            if (x.Text5 != y.Text5) return false;
            if (x.Text6 != y.Text6) return false;
            if (x.Text7 != y.Text7) return false;
            if (x.Text8 != y.Text8) return false;
            if (x.Text9 != y.Text9) return false;
            // UniqueID is compared near the end rather than first, so two resources with different
            // UniqueID values are only found unequal after all earlier properties have matched.
            if (x.UniqueID != y.UniqueID) return false;
            if (x.UpdateNeeded != y.UpdateNeeded) return false;
            if (x.VAC != y.VAC) return false;
            if (x.Work != y.Work) return false;
            if (x.WorkVariance != y.WorkVariance) return false;

            // Reached only when every compared property matched.
            return true;
        }

        /// <summary>
        /// Folds every property Equals compares into one int with the multiply-by-23-and-add
        /// pattern, so resources equal under Equals get equal hashes. Because every property feeds
        /// the result, a resource changed after being stored in a Dictionary or HashSet built with
        /// this comparer hashes differently and is no longer found where it was stored.
        /// </summary>
        public int GetHashCode(IResource obj)
        {
            // A null resource hashes to 0, consistent with Equals treating two nulls as equal.
            if (obj == null)
                return 0;

            // The seed 17 and factor 23 make the result depend on each property's position, not
            // just on the set of values, so swapping the values of two properties usually changes
            // the hash.
            int hash = 17;

            // Worked example: if AccrueAt hashes to 5, hash becomes 17 * 23 + 5 = 396; if
            // ActualCost then hashes to 2, it becomes 396 * 23 + 2 = 9110. Over this many steps
            // the value soon passes the int range; in C#'s default unchecked context the
            // arithmetic wraps around, but in a checked context it would throw OverflowException.
            hash = hash * 23 + obj.AccrueAt.GetHashCode();
            hash = hash * 23 + obj.ActualCost.GetHashCode();
            hash = hash * 23 + obj.ActualOvertimeCost.GetHashCode();
            hash = hash * 23 + obj.ActualOvertimeWork.GetHashCode();
            hash = hash * 23 + obj.ActualWork.GetHashCode();
            hash = hash * 23 + obj.ACWP.GetHashCode();
            hash = hash * 23 + obj.AvailableFrom.GetHashCode();
            hash = hash * 23 + obj.AvailableTo.GetHashCode();
            hash = hash * 23 + obj.BaselineCost.GetHashCode();
            hash = hash * 23 + obj.BaselineWork.GetHashCode();
            hash = hash * 23 + obj.BCWP.GetHashCode();
            hash = hash * 23 + obj.BCWS.GetHashCode();
            hash = hash * 23 + obj.CanLevel.GetHashCode();
            // Properties like Code go through a null test and add 0 when null, so a null value
            // does not throw here; this mirrors Equals, where two nulls pass.
            hash = hash * 23 + (obj.Code == null ? 0 : obj.Code.GetHashCode());
            hash = hash * 23 + obj.Confirmed.GetHashCode();
            hash = hash * 23 + obj.Cost.GetHashCode();
            // The numbered groups are hashed in the same text order as in Equals; reordering lines
            // here would change every hash value, but equal resources would still hash alike.
            hash = hash * 23 + obj.Cost1.GetHashCode();
            hash = hash * 23 + obj.Cost10.GetHashCode();
            hash = hash * 23 + obj.Cost2.GetHashCode();
            hash = hash * 23 + obj.Cost3.GetHashCode();
            hash = hash * 23 + obj.Cost4.GetHashCode();
            hash = hash * 23 + obj.Cost5.GetHashCode();
            hash = hash * 23 + obj.Cost6.GetHashCode();
            hash = hash * 23 + obj.Cost7.GetHashCode();
            hash = hash * 23 + obj.Cost8.GetHashCode();
            hash = hash * 23 + obj.Cost9.GetHashCode();
            hash = hash * 23 + obj.CostPerUse.GetHashCode();
            hash = hash * 23 + obj.CostVariance.GetHashCode();
            hash = hash * 23 + obj.CV.GetHashCode();
            hash = hash * 23 + obj.Date1.GetHashCode();
            hash = hash * 23 + obj.Date10.GetHashCode();
            hash = hash * 23 + obj.Date2.GetHashCode();
            hash = hash * 23 + obj.Date3.GetHashCode();
            hash = hash * 23 + obj.Date4.GetHashCode();
            hash = hash * 23 + obj.Date5.GetHashCode();
            hash = hash * 23 + obj.Date6.GetHashCode();
            hash = hash * 23 + obj.Date7.GetHashCode();
            hash = hash * 23 + obj.Date8.GetHashCode();
            hash = hash * 23 + obj.Date9.GetHashCode();
            hash = hash * 23 + obj.Duration1.GetHashCode();
            hash = hash * 23 + obj.Duration10.GetHashCode();
            hash = hash * 23 + obj.Duration2.GetHashCode();
            hash = hash * 23 + obj.Duration3.GetHashCode();
            hash = hash * 23 + obj.Duration4.GetHashCode();
            hash = hash * 23 + obj.Duration5.GetHashCode();
            hash = hash * 23 + obj.Duration6.GetHashCode();
            hash = hash * 23 + obj.Duration7.GetHashCode();
            hash = hash * 23 + obj.Duration8.GetHashCode();
            hash = hash * 23 + obj.Duration9.GetHashCode();
            hash = hash * 23 + (obj.EMailAddress == null ? 0 : obj.EMailAddress.GetHashCode());
            hash = hash * 23 + obj.Finish1.GetHashCode();
            hash = hash * 23 + obj.Finish10.GetHashCode();
            hash = hash * 23 + obj.Finish2.GetHashCode();
            hash = hash * 23 + obj.Finish3.GetHashCode();
            hash = hash * 23 + obj.Finish4.GetHashCode();
            hash = hash * 23 + obj.Finish5.GetHashCode();
            hash = hash * 23 + obj.Finish6.GetHashCode();
            hash = hash * 23 + obj.Finish7.GetHashCode();
            hash = hash * 23 + obj.Finish8.GetHashCode();
            hash = hash * 23 + obj.Finish9.GetHashCode();
            hash = hash * 23 + obj.Flag1.GetHashCode();
            hash = hash * 23 + obj.Flag10.GetHashCode();
            hash = hash * 23 + obj.Flag11.GetHashCode();
            hash = hash * 23 + obj.Flag12.GetHashCode();
            hash = hash * 23 + obj.Flag13.GetHashCode();
            hash = hash * 23 + obj.Flag14.GetHashCode();
            hash = hash * 23 + obj.Flag15.GetHashCode();
            hash = hash * 23 + obj.Flag16.GetHashCode();
            hash = hash * 23 + obj.Flag17.GetHashCode();
            hash = hash * 23 + obj.Flag18.GetHashCode();
            hash = hash * 23 + obj.Flag19.GetHashCode();
            hash = hash * 23 + obj.Flag2.GetHashCode();
            hash = hash * 23 + obj.Flag20.GetHashCode();
            hash = hash * 23 + obj.Flag3.GetHashCode();
            hash = hash * 23 + obj.Flag4.GetHashCode();
            hash = hash * 23 + obj.Flag5.GetHashCode();
            hash = hash * 23 + obj.Flag6.GetHashCode();
            hash = hash * 23 + obj.Flag7.GetHashCode();
            hash = hash * 23 + obj.Flag8.GetHashCode();
            hash = hash * 23 + obj.Flag9.GetHashCode();
            // GroupBySummary is read before Group here, the reverse of Equals; that is allowed
            // because each property still contributes exactly once.
            hash = hash * 23 + obj.GroupBySummary.GetHashCode();
            hash = hash * 23 + (obj.Group == null ? 0 : obj.Group.GetHashCode());
            hash = hash * 23 + (obj.Hyperlink == null ? 0 : obj.Hyperlink.GetHashCode());
            hash = hash * 23 + (obj.HyperlinkAddress == null ? 0 : obj.HyperlinkAddress.GetHashCode());
            hash = hash * 23 + (obj.HyperlinkHREF == null ? 0 : obj.HyperlinkHREF.GetHashCode());
            hash = hash * 23 + (obj.HyperlinkSubAddress == null ? 0 : obj.HyperlinkSubAddress.GetHashCode());
            hash = hash * 23 + (obj.Initials == null ? 0 : obj.Initials.GetHashCode());
            hash = hash * 23 + (obj.MaterialLabel == null ? 0 : obj.MaterialLabel.GetHashCode());
            // Name and Notes come before MaxUnits here, again differing from Equals only in order.
            hash = hash * 23 + (obj.Name == null ? 0 : obj.Name.GetHashCode());
            hash = hash * 23 + (obj.Notes == null ? 0 : obj.Notes.GetHashCode());
            hash = hash * 23 + obj.MaxUnits.GetHashCode();
            hash = hash * 23 + obj.Number1.GetHashCode();
            hash = hash * 23 + obj.Number10.GetHashCode();
            hash = hash * 23 + obj.Number11.GetHashCode();
            hash = hash * 23 + obj.Number12.GetHashCode();
            hash = hash * 23 + obj.Number13.GetHashCode();
            hash = hash * 23 + obj.Number14.GetHashCode();
            hash = hash * 23 + obj.Number15.GetHashCode();
            hash = hash * 23 + obj.Number16.GetHashCode();
            hash = hash * 23 + obj.Number17.GetHashCode();
            hash = hash * 23 + obj.Number18.GetHashCode();
            hash = hash * 23 + obj.Number19.GetHashCode();
            hash = hash * 23 + obj.Number2.GetHashCode();
            hash = hash * 23 + obj.Number20.GetHashCode();
            hash = hash * 23 + obj.Number3.GetHashCode();
            hash = hash * 23 + obj.Number4.GetHashCode();
            hash = hash * 23 + obj.Number5.GetHashCode();
            hash = hash * 23 + obj.Number6.GetHashCode();
            hash = hash * 23 + obj.Number7.GetHashCode();
            hash = hash * 23 + obj.Number8.GetHashCode();
            hash = hash * 23 + obj.Number9.GetHashCode();
            // Each OutlineCode value is null-guarded in the same way as Code.
            hash = hash * 23 + (obj.OutlineCode1 == null ? 0 : obj.OutlineCode1.GetHashCode());
            hash = hash * 23 + (obj.OutlineCode10 == null ? 0 : obj.OutlineCode10.GetHashCode());
            hash = hash * 23 + (obj.OutlineCode2 == null ? 0 : obj.OutlineCode2.GetHashCode());
            hash = hash * 23 + (obj.OutlineCode3 == null ? 0 : obj.OutlineCode3.GetHashCode());
            hash = hash * 23 + (obj.OutlineCode4 == null ? 0 : obj.OutlineCode4.GetHashCode());
            hash = hash * 23 + (obj.OutlineCode5 == null ? 0 : obj.OutlineCode5.GetHashCode());
            hash = hash * 23 + (obj.OutlineCode6 == null ? 0 : obj.OutlineCode6.GetHashCode());
            hash = hash * 23 + (obj.OutlineCode7 == null ? 0 : obj.OutlineCode7.GetHashCode());
            hash = hash * 23 + (obj.OutlineCode8 == null ? 0 : obj.OutlineCode8.GetHashCode());
            hash = hash * 23 + (obj.OutlineCode9 == null ? 0 : obj.OutlineCode9.GetHashCode());
            hash = hash * 23 + obj.Overallocated.GetHashCode();
            hash = hash * 23 + obj.OvertimeCost.GetHashCode();
            hash = hash * 23 + obj.OvertimeRate.GetHashCode();
            hash = hash * 23 + obj.OvertimeWork.GetHashCode();
            hash = hash * 23 + obj.PeakUnits.GetHashCode();
            hash = hash * 23 + obj.PercentWorkComplete.GetHashCode();
            hash = hash * 23 + obj.RegularWork.GetHashCode();
            hash = hash * 23 + obj.RemainingCost.GetHashCode();
            hash = hash * 23 + obj.RemainingOvertimeCost.GetHashCode();
            hash = hash * 23 + obj.RemainingOvertimeWork.GetHashCode();
            hash = hash * 23 + obj.RemainingWork.GetHashCode();
            hash = hash * 23 + obj.ResponsePending.GetHashCode();
            hash = hash * 23 + obj.StandardRate.GetHashCode();
            hash = hash * 23 + obj.Start1.GetHashCode();
            hash = hash * 23 + obj.Start10.GetHashCode();
            hash = hash * 23 + obj.Start2.GetHashCode();
            hash = hash * 23 + obj.Start3.GetHashCode();
            hash = hash * 23 + obj.Start4.GetHashCode();
            hash = hash * 23 + obj.Start5.GetHashCode();
            hash = hash * 23 + obj.Start6.GetHashCode();
            hash = hash * 23 + obj.Start7.GetHashCode();
            hash = hash * 23 + obj.Start8.GetHashCode();
            hash = hash * 23 + obj.Start9.GetHashCode();
            // The thirty Text properties are null-guarded and hashed in text order; a null adds
            // the same amount as a value whose hash code is 0, which can only cause a collision,
            // never a wrong Equals result.
            hash = hash * 23 + (obj.Text1 == null ? 0 : obj.Text1.GetHashCode());
            hash = hash * 23 + (obj.Text10 == null ? 0 : obj.Text10.GetHashCode());
            hash = hash * 23 + (obj.Text11 == null ? 0 : obj.Text11.GetHashCode());
            hash = hash * 23 + (obj.Text12 == null ? 0 : obj.Text12.GetHashCode());
            hash = hash * 23 + (obj.Text13 == null ? 0 : obj.Text13.GetHashCode());
            hash = hash * 23 + (obj.Text14 == null ? 0 : obj.Text14.GetHashCode());
            hash = hash * 23 + (obj.Text15 == null ? 0 : obj.Text15.GetHashCode());
            hash = hash * 23 + (obj.Text16 == null ? 0 : obj.Text16.GetHashCode());
            hash = hash * 23 + (obj.Text17 == null ? 0 : obj.Text17.GetHashCode());
            hash = hash * 23 + (obj.Text18 == null ? 0 : obj.Text18.GetHashCode());
            hash = hash * 23 + (obj.Text19 == null ? 0 : obj.Text19.GetHashCode());
            hash = hash * 23 + (obj.Text2 == null ? 0 : obj.Text2.GetHashCode());
            hash = hash * 23 + (obj.Text20 == null ? 0 : obj.Text20.GetHashCode());
            hash = hash * 23 + (obj.Text21 == null ? 0 : obj.Text21.GetHashCode());
            hash = hash * 23 + (obj.Text22 == null ? 0 : obj.Text22.GetHashCode());
            hash = hash * 23 + (obj.Text23 == null ? 0 : obj.Text23.GetHashCode());
            hash = hash * 23 + (obj.Text24 == null ? 0 : obj.Text24.GetHashCode());
            hash = hash * 23 + (obj.Text25 == null ? 0 : obj.Text25.GetHashCode());
            hash = hash * 23 + (obj.Text26 == null ? 0 : obj.Text26.GetHashCode());
            hash = hash * 23 + (obj.Text27 == null ? 0 : obj.Text27.GetHashCode());
            hash = hash * 23 + (obj.Text28 == null ? 0 : obj.Text28.GetHashCode());
            hash = hash * 23 + (obj.Text29 == null ? 0 : obj.Text29.GetHashCode());
            hash = hash * 23 + (obj.Text3 == null ? 0 : obj.Text3.GetHashCode());
            hash = hash * 23 + (obj.Text30 == null ? 0 : obj.Text30.GetHashCode());
            hash = hash * 23 + (obj.Text4 == null ? 0 : obj.Text4.GetHashCode());
            hash = hash * 23 + (obj.Text5 == null ? 0 : obj.Text5.GetHashCode());
            hash = hash * 23 + (obj.Text6 == null ? 0 : obj.Text6.GetHashCode());
            hash = hash * 23 + (obj.Text7 == null ? 0 : obj.Text7.GetHashCode());
            hash = hash * 23 + (obj.Text8 == null ? 0 : obj.Text8.GetHashCode());
            hash = hash * 23 + (obj.Text9 == null ? 0 : obj.Text9.GetHashCode());
            // UniqueID and VAC are null-guarded and placed before UpdateNeeded, whereas Equals
            // compares UpdateNeeded between them; the set of properties is the same.
            hash = hash * 23 + (obj.UniqueID == null ? 0 : obj.UniqueID.GetHashCode());
            hash = hash * 23 + (obj.VAC == null ? 0 : obj.VAC.GetHashCode());
            hash = hash * 23 + obj.UpdateNeeded.GetHashCode();
            hash = hash * 23 + obj.Work.GetHashCode();
            // WorkVariance is the last property folded in, matching the last comparison in Equals.
            hash = hash * 23 + obj.WorkVariance.GetHashCode();

            // The result can be any int, including a negative one after wrap-around; hashed
            // collections accept any value.
            return hash;                            
        }

        #endregion
    }
}
