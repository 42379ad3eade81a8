namespace pelnotec
{
    /// <summary>
    /// Instantiates an instance of the <i>Project Header</i> entity, which is a subordinate
    /// entity of <i>Project</i>.
    /// 
    /// <para>A Project Header contains a Project Summary Task, Project Summary Resource, Baseline Duration, Baseline Finish Date, Baseline Start Date, Duration, File Name, Finish Date, Hours Per Day, Start Date, Status Date, and Last Modification Date, optionally.</para>
    /// 
    /// </summary>
    public class ProjectHeader
    {
        /// <summary>
        /// The summary task and summary resource are full entities, not field wrappers, so their
        /// own fields can change independently of this header.
        /// </summary>
        private Task _ProjectSummaryTask;
        private Resource _ProjectSummaryResource;
        /// <summary>
        /// Each field starts as null and stays null until set. Readers must treat null as "not
        /// supplied".
        /// </summary>
        private ProjectHeaderBaselineDuration _BaselineDuration;
        /// <summary>
        /// Nothing checks that the baseline finish is not before the baseline start.
        /// </summary>
        private ProjectHeaderBaselineFinishDate _BaselineFinishDate;
        private ProjectHeaderBaselineStartDate _BaselineStartDate;
        /// <summary>
        /// Duration is stored apart from the start and finish dates and is never derived from them,
        /// so the three can disagree.
        /// </summary>
        private ProjectHeaderDuration _Duration;
        private ProjectHeaderFileName _FileName;
        private ProjectHeaderFinishDate _FinishDate;
        /// <summary>
        /// The hours per day setting is held only as a value here. Nothing in this class turns
        /// durations into hours with it.
        /// </summary>
        private ProjectHeaderHoursPerDay _HoursPerDay;
        private ProjectHeaderStartDate _StartDate;
        /// <summary>
        /// The status date is not checked against the start or finish dates.
        /// </summary>
        private ProjectHeaderStatusDate _StatusDate;
        private ProjectHeaderLastModificationDate _LastModificationDate;

        /// <summary>
        /// The <i>Baseline Duration</i> of the <i>Project Header</i>.
        /// </summary>
        public ProjectHeaderBaselineDuration BaselineDuration
        {
            // A plain assignment with no validation. Setting null clears the field.
            set
            {
                _BaselineDuration=value;
            }
            get
            {
                return _BaselineDuration;
            }
        }
        /// <summary>
        /// The <i>Baseline Finish Date</i> of the <i>Project Header</i>.
        /// </summary>
        public ProjectHeaderBaselineFinishDate BaselineFinishDate
        {
            set
            {
                _BaselineFinishDate=value;
            }
            get
            {
                return _BaselineFinishDate;
            }
        }
        /// <summary>
        /// The <i>Baseline Start Date</i> of the <i>Project Header</i>.
        /// </summary>
        public ProjectHeaderBaselineStartDate BaselineStartDate
        {
            set
            {
                _BaselineStartDate=value;
            }
            get
            {
                return _BaselineStartDate;
            }
        }
        /// <summary>
        /// The <i>Duration</i> of the <i>Project Header</i>.
        /// </summary>
        public ProjectHeaderDuration Duration
        {
            set
            {
                _Duration=value;
            }
            get
            {
                return _Duration;
            }
        }
        /// <summary>
        /// The <i>File Name</i> of the <i>Project Header</i>.
        /// </summary>
        public ProjectHeaderFileName FileName
        {
            set
            {
                _FileName=value;
            }
            get
            {
                return _FileName;
            }
        }
        /// <summary>
        /// The <i>Finish Date</i> of the <i>Project Header</i>.
        /// </summary>
        public ProjectHeaderFinishDate FinishDate
        {
            // The finish date is not checked to be after StartDate. Each setter works
            // independently of the others.
            set
            {
                _FinishDate=value;
            }
            get
            {
                return _FinishDate;
            }
        }
        /// <summary>
        /// The <i>Hours/Day</i> of the <i>Project Header</i>.
        /// </summary>
        public ProjectHeaderHoursPerDay HoursPerDay
        {
            set
            {
                _HoursPerDay=value;
            }
            get
            {
                return _HoursPerDay;
            }
        }
        /// <summary>
        /// The <i>Last Modification Date</i> of the <i>Project Header</i>.
        /// </summary>
        public ProjectHeaderLastModificationDate LastModificationDate
        {
            // Nothing updates this automatically when other properties change. The caller must set
            // it.
            set
            {
                _LastModificationDate=value;
            }
            get
            {
                return _LastModificationDate;
            }
        }
        /// <summary>
        /// The <i>Start Date</i> of the <i>Project Header</i>.
        /// </summary>
        public ProjectHeaderStartDate StartDate
        {
            set
            {
                _StartDate=value;
            }
            get
            {
                return _StartDate;
            }
        }
        /// <summary>
        /// The <i>Status Date</i> of the <i>Project Header</i>.
        /// </summary>
        public ProjectHeaderStatusDate StatusDate
        {
            set
            {
                _StatusDate=value;
            }
            get
            {
                return _StatusDate;
            }
        }
        /// <summary>
        /// The <i>Project Summary Resource</i> of the <i>Project Header</i>.
        /// </summary>
		public Resource ProjectSummaryResource
        {
            // The resource object is held by reference, so later changes to it show through this
            // header.
            set
            {
                _ProjectSummaryResource=value;
            }
            get
            {
                return _ProjectSummaryResource;
            }
        }
        /// <summary>
        /// The <i>Project Summary Task</i> of the <i>Project Header</i>.
        /// </summary>
		public Task ProjectSummaryTask
        {
            // Shares the reference and does not copy it. No check is made that the task is marked
            // as a summary.
            set
            {
                _ProjectSummaryTask=value;
            }
            get
            {
                return _ProjectSummaryTask;
            }
        }
    }
}
