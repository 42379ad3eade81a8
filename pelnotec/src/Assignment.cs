namespace pelnotec
{
    /// <summary>
    /// Instantiates an instance of the <i>Assignment</i> entity, which is a subordinate
    /// entity of <i>Project</i>.
    /// 
    /// <para>An Assignment contains an Overtime Work, optionally.</para>
    /// </summary>
    public class Assignment
    {
        /// <summary>
        /// Every reference defaults to null and has a plain setter, so an Assignment can exist with
        /// no project, resource or task linked.
        /// </summary>
        private AssignmentProject _Project;
        private AssignmentResource _Resource;
        private AssignmentTask _Task;
        /// <summary>
        /// Only overtime work is optional according to the summary, yet the code checks none of
        /// these fields. Callers must test each one for null before use.
        /// </summary>
        private AssignmentOvertimeWork _OvertimeWork;
        private AssignmentWorkContour _WorkContour;

        /// <summary>
        /// Instantiates an entity.
        /// </summary>
        public Assignment() {}
        /// <summary>
        /// The <i>Project</i> of the <i>Assignment</i>.
        /// </summary>
        public AssignmentProject Project
        {
            // A setter stores the value as given. It does not check that the project matches the
            // one owning the resource or the task.
            set
            {
                _Project=value;
            }
            get
            {
                return _Project;
            }
        }
        /// <summary>
        /// The <i>Resource</i> of the <i>Assignment</i>.
        /// </summary>
        public AssignmentResource Resource
        {
            // The setter does not link this assignment back into the resource's list, so both
            // sides must be kept in step by the caller.
            set
            {
                _Resource=value;
            }
            get
            {
                return _Resource;
            }
        }
        /// <summary>
        /// The <i>Task</i> of the <i>Assignment</i>.
        /// </summary>
        public AssignmentTask Task
        {
            // Any task can be assigned, including null. No check stops a duplicate pairing of
            // resource and task.
            set
            {
                _Task=value;
            }
            get
            {
                return _Task;
            }
        }
        /// <summary>
        /// The <i>Overtime Work</i> of the <i>Assignment</i>.
        /// </summary>
        public AssignmentOvertimeWork OvertimeWork
        {
            set
            {
                _OvertimeWork=value;
            }
            get
            {
                return _OvertimeWork;
            }
        }
        /// <summary>
        /// The <i>Work Contour</i> of the <i>Assignment</i>.
        /// </summary>
        public AssignmentWorkContour WorkContour
        {
            set
            {
                _WorkContour=value;
            }
            get
            {
                return _WorkContour;
            }
        }
    }
}
