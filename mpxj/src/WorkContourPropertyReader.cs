/*
 * Converts an MPXJ assignment's WorkContour into the contour model through a WorkContourFactory
 * and stores it as the assignment's AssignmentWorkContour, or null when there is no contour.
 */
using net.sf.mpxj;
namespace mpxj
{
    class WorkContourPropertyReader : AssignmentPropertyReader
    {
        /// <summary>
        /// A single factory is created with the reader and used for every assignment it reads.
        /// </summary>
        private WorkContourFactory _Factory;
        public WorkContourPropertyReader()
        {
            _Factory = new WorkContourFactory();
        }
        public override void Read(ResourceAssignment aMPXJAssignment, pelnotec.Assignment aAssignment, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag, UniqueIDOffset aUniqueIDOffset)
        {
            pelnotec.AssignmentWorkContour assignmentWorkContour = null;
            WorkContour workContour = aMPXJAssignment.getWorkContour();
            // Unlike the numeric readers, this one does no zero check, so every non-null contour
            // is converted.
            if (workContour != null)
            {
                assignmentWorkContour = new pelnotec.AssignmentWorkContour(_Factory.Make(workContour));
            }
            aAssignment.WorkContour = assignmentWorkContour;
        }
    }
}
