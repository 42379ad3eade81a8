/*
 * Builds pelnotec cost rate tables for a resource from its MPXJ cost rate tables at indexes 0
 * through 4. Each MPXJ entry becomes a CostRate holding the standard and overtime rates, their
 * display formats, the entry's end date and the cost per use. Units are turned into TimeValues by
 * TimeValueFactory. The set is returned to the caller rather than stored on the resource.
 */
using pelnotec;

using net.sf.mpxj;

namespace mpxj
{
    class CostRateTableReader
    {
        private TimeValueFactory _Factory;

        public CostRateTableReader()
        {
            _Factory = new TimeValueFactory();
        }

        public Set<pelnotec.CostRateTable> Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            Set<pelnotec.CostRateTable> costRateTables = new Set<pelnotec.CostRateTable>();
            for (int i = 0; i < 5; i++)
            {
                // The table is added before the MPXJ lookup, so an index with no MPXJ table still
                // contributes an empty pelnotec table.
                pelnotec.CostRateTable costRateTable = new pelnotec.CostRateTable();
                costRateTables.Add(costRateTable);

                net.sf.mpxj.CostRateTable costTable = aMPXJResource.getCostRateTable(i);
                if (costTable != null)
                {
                    for (int j = 0; j < costTable.size(); j++)
                    {
                        CostRateTableEntry mpxjEntry = (CostRateTableEntry) costTable.get(j);
                        CostRate crt = new CostRate();

                        double standardRateDouble = mpxjEntry.getStandardRate().getAmount();
                        // This TimeValue carries only the rate's unit with amount 0.0, and the
                        // amount goes into ResourceRate. For example, 50 per hour becomes
                        // ResourceRate(50, Hour(0.0)).
                        TimeValue standardRate = _Factory.Make(0.0, mpxjEntry.getStandardRate().getUnits());
                        ResourceRate standardResourceUnit = new ResourceRate(standardRateDouble, standardRate);

                        // The format is a unit alone, so it is also made with amount 0.0.
                        TimeValue standardRateFormat = _Factory.Make(0.0, mpxjEntry.getStandardRateFormat());

                        double overtimeRateDouble = mpxjEntry.getOvertimeRate().getAmount();
                        TimeValue overtimeRate = _Factory.Make(0.0, mpxjEntry.getOvertimeRate().getUnits());
                        ResourceRate overtimeResourceUnit = new ResourceRate(overtimeRateDouble, overtimeRate);

                        TimeValue overtimeRateFormat = _Factory.Make(0.0, mpxjEntry.getOvertimeRateFormat());

                        // The entry's end date becomes the rate's expiration date.
                        JavaDate d = new JavaDate(mpxjEntry.getEndDate());
                        crt.ExpirationDate = new CostRateExpirationDate(d.Value);
                        crt.StandardRate = new CostRateStandardRate(standardResourceUnit, standardRateFormat);
                        crt.OvertimeRate = new CostRateOvertimeRate(overtimeResourceUnit, overtimeRateFormat);
                        crt.CostPerUse = new CostRateCostPerUse(mpxjEntry.getCostPerUse().doubleValue());

                        // Entries are appended in MPXJ order, from index 0 up to size() - 1.
                        costRateTable.Rates.Add(crt);
                    }
                }
            }

            return costRateTables;
        }
    }
}
