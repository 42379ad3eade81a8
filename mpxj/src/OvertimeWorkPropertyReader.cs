/*
 * Copies an assignment's overtime work from MPXJ as a TimeValue in the unit MPXJ reports.
 */
using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class OvertimeWorkPropertyReader : AssignmentPropertyReader
    {
        /// <summary>
        /// Created in the constructor and reused for each assignment.
        /// </summary>
        TimeValueFactory _Factory;

        public OvertimeWorkPropertyReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(ResourceAssignment aMPXJAssignment, Assignment aAssignment, Project aProject, FinderBag aFinderBag, UniqueIDOffset aUniqueIDOffset)
        {
            AssignmentOvertimeWork overtimeWork = null;

            Duration mpxjOvertimeWork = aMPXJAssignment.getOvertimeWork();
            if (mpxjOvertimeWork != null)
            {
                net.sf.mpxj.TimeUnit overtimeWorkUnit = mpxjOvertimeWork.getUnits();
                double overtimeWorkAmount = mpxjOvertimeWork.getDuration();
                // Zero overtime is left null rather than stored as a zero TimeValue. Negative
                // amounts pass the test.
                if(overtimeWorkAmount != 0.0)
                {
                    overtimeWork = new AssignmentOvertimeWork(_Factory.Make(overtimeWorkAmount, overtimeWorkUnit));
                }
            }

            // Always assigned, so null replaces any earlier value.
            aAssignment.OvertimeWork = overtimeWork;
        }
    }
}
