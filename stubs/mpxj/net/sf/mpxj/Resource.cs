// Stand-in for net.sf.mpxj.Resource: one resource of the schedule, read from its Resource element
// of the Microsoft Project XML document, with its cost rate tables (the Rates element).
using System.Xml.Linq;
using java.util;

namespace net.sf.mpxj
{
    public class Resource : FieldContainer
    {
        internal Resource(ProjectFile file, XElement element) : base(file, element)
        {
        }

        public java.lang.Integer getUniqueID() { return Int("UID"); }
        public java.lang.Integer getID() { return Int("ID"); }
        public string getName() { return Text("Name"); }
        public string getInitials() { return Text("Initials"); }
        public string getGroup() { return Text("Group"); }
        public string getCode() { return Text("Code"); }
        public string getEmailAddress() { return Text("EmailAddress"); }
        public string getMaterialLabel() { return Text("MaterialLabel"); }
        public string getNtAccount() { return Text("NTAccount"); }
        public string getNotes() { return Text("Notes"); }
        public string getHyperlinkAddress() { return Text("HyperlinkAddress"); }
        public string getHyperlinkSubAddress() { return Text("HyperlinkSubAddress"); }
        public UUID getGUID() { return Guid("GUID"); }

        public ResourceType getType()
        {
            java.lang.Integer code = Int("Type");
            return code == null ? null : ResourceType.getInstance(code.intValue());
        }

        /// <summary>The resource's accrual; prorated, Microsoft Project's default, where the file leaves it out.</summary>
        public AccrueType getAccrueAt()
        {
            java.lang.Integer code = Int("AccrueAt");
            return AccrueType.getInstance(code == null ? 3 : code.intValue());
        }

        public BookingType getBookingType()
        {
            java.lang.Integer code = Int("BookingType");
            return code == null ? null : BookingType.getInstance(code.intValue());
        }

        /// <summary>The name of the base calendar the resource's own calendar derives from.</summary>
        public string getBaseCalendar()
        {
            double? uid = ParseDouble(Text("CalendarUID"));
            ProjectCalendar calendar;
            if (uid.HasValue && _file.CalendarsByUniqueID.TryGetValue((int)uid.Value, out calendar))
            {
                ProjectCalendar baseCalendar = calendar.IsBaseCalendar ? calendar : calendar.BaseCalendar;
                return baseCalendar == null ? null : baseCalendar.getName();
            }
            return null;
        }

        public bool getCanLevel() { return Flag("CanLevel"); }
        public bool getOverAllocated() { return Flag("OverAllocated"); }
        public bool getGeneric() { return Flag("IsGeneric"); }
        public bool getInactive() { return Flag("IsInactive"); }
        public bool getEnterprise() { return Flag("IsEnterprise"); }
        public bool getBudget() { return Flag("IsBudget"); }

        public Date getStart() { return DateOf("Start"); }
        public Date getFinish() { return DateOf("Finish"); }
        public Date getCreationDate() { return DateOf("CreationDate"); }

        /// <summary>The start of the resource's availability: its AvailableFrom, else its first availability period.</summary>
        public Date getAvailableFrom()
        {
            return DateOf("AvailableFrom") ?? Availability("AvailableFrom");
        }

        public Date getAvailableTo()
        {
            return DateOf("AvailableTo") ?? Availability("AvailableTo");
        }

        private Date Availability(string name)
        {
            XElement periods = _element.Element(_file.Ns + "AvailabilityPeriods");
            XElement first = periods == null ? null : periods.Element(_file.Ns + "AvailabilityPeriod");
            return first == null ? null : ParseDate(Text(first, name));
        }

        public java.lang.Number getMaxUnits() { return Units("MaxUnits"); }
        public java.lang.Number getPeakUnits() { return Units("PeakUnits"); }
        public java.lang.Number getPercentWorkComplete() { return Num("PercentWorkComplete"); }

        public Duration getWork() { return Work("Work"); }
        public Duration getRegularWork() { return Work("RegularWork"); }
        public Duration getOvertimeWork() { return Work("OvertimeWork"); }
        public Duration getActualWork() { return Work("ActualWork"); }
        public Duration getActualOvertimeWork() { return Work("ActualOvertimeWork"); }
        public Duration getRemainingWork() { return Work("RemainingWork"); }
        public Duration getRemainingOvertimeWork() { return Work("RemainingOvertimeWork"); }

        public java.lang.Number getCost() { return Currency("Cost"); }
        public java.lang.Number getOvertimeCost() { return Currency("OvertimeCost"); }
        public java.lang.Number getActualCost() { return Currency("ActualCost"); }
        public java.lang.Number getActualOvertimeCost() { return Currency("ActualOvertimeCost"); }
        public java.lang.Number getRemainingCost() { return Currency("RemainingCost"); }
        public java.lang.Number getRemainingOvertimeCost() { return Currency("RemainingOvertimeCost"); }
        public java.lang.Number getCostPerUse() { return Currency("CostPerUse"); }
        public java.lang.Number getACWP() { return Currency("ACWP"); }
        public java.lang.Number getBCWP() { return Currency("BCWP"); }
        public java.lang.Number getBCWS() { return Currency("BCWS"); }
        public java.lang.Number getSV() { return Currency("SV"); }
        public java.lang.Number getCV() { return Currency("CV"); }

        /// <summary>The standard rate per hour, as the file writes it.</summary>
        public Rate getStandardRate()
        {
            double? amount = ParseDouble(Text("StandardRate"));
            return amount.HasValue ? new Rate(amount.Value, TimeUnit.HOURS) : null;
        }

        public Rate getOvertimeRate()
        {
            double? amount = ParseDouble(Text("OvertimeRate"));
            return amount.HasValue ? new Rate(amount.Value, TimeUnit.HOURS) : null;
        }

        /// <summary>Cost rate table 0 to 4 (A to E): the Rate elements with that RateTable; empty when the file holds none.</summary>
        public CostRateTable getCostRateTable(int index)
        {
            CostRateTable table = new CostRateTable();
            XElement rates = _element.Element(_file.Ns + "Rates");
            if (rates != null)
            {
                foreach (XElement rate in rates.Elements(_file.Ns + "Rate"))
                {
                    double? number = ParseDouble(Text(rate, "RateTable"));
                    if ((number.HasValue ? (int)number.Value : 0) == index)
                    {
                        table.add(new CostRateTableEntry(this, rate));
                    }
                }
            }
            return table;
        }

        public java.lang.Number getBaselineCost() { return BaselineCost(0); }
        public java.lang.Number getBaselineCost(int number) { return BaselineCost(number); }
        public Duration getBaselineWork() { return BaselineWork(0); }
        public Duration getBaselineWork(int number) { return BaselineWork(number); }

        public java.lang.Number getCostVariance()
        {
            return Difference(getCost(), getBaselineCost());
        }

        public Duration getWorkVariance()
        {
            return Difference(getWork(), getBaselineWork());
        }

        // Custom fields

        public string getText1() { return CustomText("Text1"); }
        public string getText2() { return CustomText("Text2"); }
        public string getText3() { return CustomText("Text3"); }
        public string getText4() { return CustomText("Text4"); }
        public string getText5() { return CustomText("Text5"); }
        public string getText6() { return CustomText("Text6"); }
        public string getText7() { return CustomText("Text7"); }
        public string getText8() { return CustomText("Text8"); }
        public string getText9() { return CustomText("Text9"); }
        public string getText10() { return CustomText("Text10"); }
        public string getText11() { return CustomText("Text11"); }
        public string getText12() { return CustomText("Text12"); }
        public string getText13() { return CustomText("Text13"); }
        public string getText14() { return CustomText("Text14"); }
        public string getText15() { return CustomText("Text15"); }
        public string getText16() { return CustomText("Text16"); }
        public string getText17() { return CustomText("Text17"); }
        public string getText18() { return CustomText("Text18"); }
        public string getText19() { return CustomText("Text19"); }
        public string getText20() { return CustomText("Text20"); }
        public string getText21() { return CustomText("Text21"); }
        public string getText22() { return CustomText("Text22"); }
        public string getText23() { return CustomText("Text23"); }
        public string getText24() { return CustomText("Text24"); }
        public string getText25() { return CustomText("Text25"); }
        public string getText26() { return CustomText("Text26"); }
        public string getText27() { return CustomText("Text27"); }
        public string getText28() { return CustomText("Text28"); }
        public string getText29() { return CustomText("Text29"); }
        public string getText30() { return CustomText("Text30"); }

        public java.lang.Number getNumber1() { return CustomNumber("Number1"); }
        public java.lang.Number getNumber2() { return CustomNumber("Number2"); }
        public java.lang.Number getNumber3() { return CustomNumber("Number3"); }
        public java.lang.Number getNumber4() { return CustomNumber("Number4"); }
        public java.lang.Number getNumber5() { return CustomNumber("Number5"); }
        public java.lang.Number getNumber6() { return CustomNumber("Number6"); }
        public java.lang.Number getNumber7() { return CustomNumber("Number7"); }
        public java.lang.Number getNumber8() { return CustomNumber("Number8"); }
        public java.lang.Number getNumber9() { return CustomNumber("Number9"); }
        public java.lang.Number getNumber10() { return CustomNumber("Number10"); }
        public java.lang.Number getNumber11() { return CustomNumber("Number11"); }
        public java.lang.Number getNumber12() { return CustomNumber("Number12"); }
        public java.lang.Number getNumber13() { return CustomNumber("Number13"); }
        public java.lang.Number getNumber14() { return CustomNumber("Number14"); }
        public java.lang.Number getNumber15() { return CustomNumber("Number15"); }
        public java.lang.Number getNumber16() { return CustomNumber("Number16"); }
        public java.lang.Number getNumber17() { return CustomNumber("Number17"); }
        public java.lang.Number getNumber18() { return CustomNumber("Number18"); }
        public java.lang.Number getNumber19() { return CustomNumber("Number19"); }
        public java.lang.Number getNumber20() { return CustomNumber("Number20"); }

        public java.lang.Number getCost1() { return CustomCost("Cost1"); }
        public java.lang.Number getCost2() { return CustomCost("Cost2"); }
        public java.lang.Number getCost3() { return CustomCost("Cost3"); }
        public java.lang.Number getCost4() { return CustomCost("Cost4"); }
        public java.lang.Number getCost5() { return CustomCost("Cost5"); }
        public java.lang.Number getCost6() { return CustomCost("Cost6"); }
        public java.lang.Number getCost7() { return CustomCost("Cost7"); }
        public java.lang.Number getCost8() { return CustomCost("Cost8"); }
        public java.lang.Number getCost9() { return CustomCost("Cost9"); }
        public java.lang.Number getCost10() { return CustomCost("Cost10"); }

        public bool getFlag1() { return CustomFlag("Flag1"); }
        public bool getFlag2() { return CustomFlag("Flag2"); }
        public bool getFlag3() { return CustomFlag("Flag3"); }
        public bool getFlag4() { return CustomFlag("Flag4"); }
        public bool getFlag5() { return CustomFlag("Flag5"); }
        public bool getFlag6() { return CustomFlag("Flag6"); }
        public bool getFlag7() { return CustomFlag("Flag7"); }
        public bool getFlag8() { return CustomFlag("Flag8"); }
        public bool getFlag9() { return CustomFlag("Flag9"); }
        public bool getFlag10() { return CustomFlag("Flag10"); }
        public bool getFlag11() { return CustomFlag("Flag11"); }
        public bool getFlag12() { return CustomFlag("Flag12"); }
        public bool getFlag13() { return CustomFlag("Flag13"); }
        public bool getFlag14() { return CustomFlag("Flag14"); }
        public bool getFlag15() { return CustomFlag("Flag15"); }
        public bool getFlag16() { return CustomFlag("Flag16"); }
        public bool getFlag17() { return CustomFlag("Flag17"); }
        public bool getFlag18() { return CustomFlag("Flag18"); }
        public bool getFlag19() { return CustomFlag("Flag19"); }
        public bool getFlag20() { return CustomFlag("Flag20"); }

        public Date getDate1() { return CustomDate("Date1"); }
        public Date getDate2() { return CustomDate("Date2"); }
        public Date getDate3() { return CustomDate("Date3"); }
        public Date getDate4() { return CustomDate("Date4"); }
        public Date getDate5() { return CustomDate("Date5"); }
        public Date getDate6() { return CustomDate("Date6"); }
        public Date getDate7() { return CustomDate("Date7"); }
        public Date getDate8() { return CustomDate("Date8"); }
        public Date getDate9() { return CustomDate("Date9"); }
        public Date getDate10() { return CustomDate("Date10"); }

        public Date getStart1() { return CustomDate("Start1"); }
        public Date getStart2() { return CustomDate("Start2"); }
        public Date getStart3() { return CustomDate("Start3"); }
        public Date getStart4() { return CustomDate("Start4"); }
        public Date getStart5() { return CustomDate("Start5"); }
        public Date getStart6() { return CustomDate("Start6"); }
        public Date getStart7() { return CustomDate("Start7"); }
        public Date getStart8() { return CustomDate("Start8"); }
        public Date getStart9() { return CustomDate("Start9"); }
        public Date getStart10() { return CustomDate("Start10"); }

        public Date getFinish1() { return CustomDate("Finish1"); }
        public Date getFinish2() { return CustomDate("Finish2"); }
        public Date getFinish3() { return CustomDate("Finish3"); }
        public Date getFinish4() { return CustomDate("Finish4"); }
        public Date getFinish5() { return CustomDate("Finish5"); }
        public Date getFinish6() { return CustomDate("Finish6"); }
        public Date getFinish7() { return CustomDate("Finish7"); }
        public Date getFinish8() { return CustomDate("Finish8"); }
        public Date getFinish9() { return CustomDate("Finish9"); }
        public Date getFinish10() { return CustomDate("Finish10"); }

        public Duration getDuration1() { return CustomDuration("Duration1"); }
        public Duration getDuration2() { return CustomDuration("Duration2"); }
        public Duration getDuration3() { return CustomDuration("Duration3"); }
        public Duration getDuration4() { return CustomDuration("Duration4"); }
        public Duration getDuration5() { return CustomDuration("Duration5"); }
        public Duration getDuration6() { return CustomDuration("Duration6"); }
        public Duration getDuration7() { return CustomDuration("Duration7"); }
        public Duration getDuration8() { return CustomDuration("Duration8"); }
        public Duration getDuration9() { return CustomDuration("Duration9"); }
        public Duration getDuration10() { return CustomDuration("Duration10"); }

        public string getOutlineCode1() { return CustomText("Outline Code1"); }
        public string getOutlineCode2() { return CustomText("Outline Code2"); }
        public string getOutlineCode3() { return CustomText("Outline Code3"); }
        public string getOutlineCode4() { return CustomText("Outline Code4"); }
        public string getOutlineCode5() { return CustomText("Outline Code5"); }
        public string getOutlineCode6() { return CustomText("Outline Code6"); }
        public string getOutlineCode7() { return CustomText("Outline Code7"); }
        public string getOutlineCode8() { return CustomText("Outline Code8"); }
        public string getOutlineCode9() { return CustomText("Outline Code9"); }
        public string getOutlineCode10() { return CustomText("Outline Code10"); }

        public override string ToString()
        {
            return "[Resource id=" + getID() + " uniqueID=" + getUniqueID() + " name=" + getName() + "]";
        }
    }
}
