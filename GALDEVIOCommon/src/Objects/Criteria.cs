/*
 * Holds the settings of one scoring criteria: name, description, grading direction, color
 * thresholds, scale bounds, score type, source, IDs, prerequisites, filters and inputs. Several
 * property setters raise PropertyChanged so that a bound view can refresh. The threshold and scale
 * setters change their values silently. There are two ways to copy: a copy constructor that
 * assigns selected fields, and Clone, which takes a shallow memberwise copy and then empties the
 * prerequisite list. Equality compares the scoring settings by value, and the == and != operators
 * go through Equals after handling null.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace GALDEVIOCommon.Objects
{
    /// <summary>
    /// This object describes a scoring criteria.
    /// </summary>
    [Serializable]
    public class Criteria : INotifyPropertyChanged
    {
        public enum FilterType
        {
            Subset = 0,
            /// <summary>
            /// All takes the next enum value, 1.
            /// </summary>
            All
        }
        public const int UNIT_PERCENT = 0;        

        public bool ReadOnly {get; set;}
        public string Rationale { get; set;}
 
        public string Formula { get; set; }

        public string FixRecommendation { get; set; }

        #region Fields.
        private double leftValue;
        private double middleValue;
        private double endValue;
        private GradingType grading;
        private ScoringSource scoringSource;
        private string criteriaId;
        private string filterId;
        private List<PrerequisiteCriteriaItem> prerequisiteCriteria;
        private ScoreType scoreType;
        private int scoreColorCount;
        public const string DefaultFilterName = "GALDEVIO: Effort Tasks";
        /// <summary>
        /// FilterName and AllFilterName are plain public fields, so changing them raises no
        /// PropertyChanged notice.
        /// </summary>
        public string FilterName;
        public string AllFilterName;
        private double scaleLeft;
        private double scaleRight;
        /// <summary>
        /// CustomFilterID and AllCustomFilterID are not set by either constructor, so they start
        /// null.
        /// </summary>
        public string CustomFilterID;
        public string AllCustomFilterID;
        private List<Filter> filters;
        private List<CriteriaInput> criteriaInputs;
        private bool countOnly;
        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Criteria()
        {
            // Default instance: thresholds 25 and 75 on a 0 to 100 scale, three score colors, and
            // endValue left at 0. Name and description start as "" from their initializers.
            grading = GradingType.HigherIsBetter;
            leftValue = 25;
            middleValue = 75;
            scoringSource = GALDEVIOCommon.ScoringSource.BelrovelLibrary;            
            criteriaId = "";
            // Each default instance gets a fresh GUID, so two new criteria have different
            // FilterIds. Equals ignores FilterId, so the two still compare equal.
            filterId = Guid.NewGuid().ToString();
            prerequisiteCriteria = new List<PrerequisiteCriteriaItem>();
            scoreColorCount = 3;
            scoreType = GALDEVIOCommon.ScoreType.Percentage;
            scaleLeft = 0;
            scaleRight = 100;            
            countOnly = false;
            ReadOnly = false;
        }

        public Criteria(Criteria source)
        {
            // Backing fields are assigned directly, so no PropertyChanged notices fire while
            // copying.
            this.name = source.Name;
            this.description = source.Description;
            this.FilterName = source.FilterName;
            this.AllFilterName = source.AllFilterName;
            this.grading = source.grading;
            this.leftValue = source.leftValue;
            this.middleValue = source.middleValue;
            this.endValue = source.endValue;
            this.scoringSource = source.scoringSource;            
            this.criteriaId = source.criteriaId;
            this.filterId = source.filterId;
            // The prerequisite list is shared, not copied: adding an item through either object
            // shows up in both.
            this.prerequisiteCriteria = source.prerequisiteCriteria;            
            this.scoreColorCount = source.scoreColorCount;
            this.scoreType = source.scoreType;
            this.scaleLeft = source.scaleLeft;
            this.scaleRight = source.scaleRight;
            this.countOnly = source.countOnly;
            this.ReadOnly = source.ReadOnly;
            this.Rationale = source.Rationale;
            this.Formula = source.Formula;
            // filters, criteriaInputs, CustomFilterID and AllCustomFilterID are not carried over.
            // Filters and CriteriaInputs hand the copy new empty lists on first read, and the two
            // ID fields stay null.
            this.FixRecommendation = source.FixRecommendation;
        }

        public Criteria Clone()
        {
            // MemberwiseClone copies every field as is, including the filters and criteriaInputs
            // list references and the PropertyChanged delegate. The clone therefore shares those
            // lists and the original's subscribers.
            Criteria toReturn = this.MemberwiseClone() as Criteria;

            // Only the prerequisite list is replaced, so a clone always starts with no
            // prerequisites.
            toReturn.prerequisiteCriteria = new List<PrerequisiteCriteriaItem>();

            return toReturn;
        }

        /// <summary>
        /// List of inputs for this criteria.
        /// </summary>
        public List<CriteriaInput> CriteriaInputs
        {
            get
            {
                // The setter accepts null. The next read then replaces it with a new empty list,
                // so callers never get null here.
                if (criteriaInputs == null)
                {
                    criteriaInputs = new List<CriteriaInput>();
                }
                return criteriaInputs;
            }
            set
            {
                criteriaInputs = value;
            }
        }

        #region Properties.
        /// <summary>
        /// The name of the criteria.
        /// </summary>
        private string name = "";
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                DoPropertyChanged("Name");
            }
        }

        /// <summary>
        /// The description of the criteria.
        /// </summary>
        private string description = "";
        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                DoPropertyChanged("Description");
            }
        }

        public GradingType Grading
        {
            get { return grading; }
            set
            {
                grading = value;
                DoPropertyChanged("Grading");
            }
        }

        public bool CountOnly
        {
            get { return countOnly; }
            set
            {
                // Setting true switches scoreType to TaskCount, and the countOnly field itself is
                // assigned false. Setting false changes no field. Either way only the CountOnly
                // notice is raised; no ScoreType notice follows.
                if (value)
                {
                    this.countOnly = false;
                    this.scoreType = ScoreType.TaskCount;                    
                }
                DoPropertyChanged("CountOnly");
            }
        }
        
        /// <summary>
        /// Unique ID for this criteria.
        /// </summary>
        public string CriteriaId
        {
            get { return criteriaId; }
            set
            {
                criteriaId = value;
                DoPropertyChanged("CriteriaId");
            }
        }

        /// <summary>
        /// Unique ID for the filter defined for this criteria.
        /// </summary>
        public string FilterId
        {
            get { return filterId; }
            set
            {
                filterId = value;
                DoPropertyChanged("FilterId");
            }
        }

        /// <summary>
        /// Determines which source (Belrovel or User) this criteria is from.
        /// </summary>
        public ScoringSource ScoringSource
        {
            get { return scoringSource; }
            set
            {
                scoringSource = value;
                DoPropertyChanged("ScoringSource");
            }
        }

        public ScoreType ScoreType
        {
            get { return scoreType; }
            set
            {
                scoreType = value;
                DoPropertyChanged("ScoreType");
            }
        }
        
        /// <summary>
        /// List of daughter criteria.
        /// </summary>
        public List<PrerequisiteCriteriaItem> PrerequisiteCriteria
        {
            // Unlike Filters and CriteriaInputs there is no lazy creation, so this returns null
            // after being set to null.
            get { return prerequisiteCriteria; }
            set { prerequisiteCriteria = value; }
        }

        /// <summary>
        /// The number of background colors that are needed to identify specific scores.
        /// </summary>
        public int ScoreColorCount
        {
            get { return scoreColorCount; }
            set
            {
                scoreColorCount = value;
                DoPropertyChanged("ScoreColorCount");
            }
        }

        /// <summary>
        /// List of filters defined for this criteria.
        /// </summary>
        public List<Filter> Filters
        {
            // There is no setter, so callers fill filters by adding to the returned list. The list
            // is created on first read.
            get
            {
                if (filters == null)
                {
                    filters = new List<Filter>();
                }
                return filters;
            }
        }

        /// <summary>
        /// Value at which color changes from red to yellow (i.e. poor to decent).
        /// </summary>
        public double LeftValue
        {
            get { return leftValue; }
            set
            {
                // None of the threshold and scale setters raises PropertyChanged or checks its
                // value against the others. For example, LeftValue may be set above MiddleValue.
                leftValue = value;
            }
        }

        /// <summary>
        /// Value at which color changes from yellow to green (i.e. decent to great).
        /// </summary>
        public double MiddleValue
        {
            get { return middleValue; }
            set
            {
                middleValue = value;
            }
        }

        /// <summary>
        /// Value at which color cannot reach any higher (forcing it to be green).
        /// </summary>
        public double EndValue
        {
            get { return endValue; }
            set
            {
                endValue = value;
            }
        }

        public double ScaleLeft
        {
            get { return scaleLeft; }
            set
            {
                scaleLeft = value;
            }
        }

        public double ScaleRight
        {
            get { return scaleRight; }
            set
            {
                scaleRight = value;
            }
        }
        #endregion Properties.

        #region Overrides
        /// <summary>
        /// Override equals to compare the scoring settings of both criteria.
        /// </summary>
        /// <param name="obj">Object to compare to.</param>
        /// <returns>True if the objects are 'equal'.</returns>
        public override bool Equals(object obj)
        {
            // A null obj fails the type test and returns false.
            if (obj is Criteria)
            {
                Criteria other = obj as Criteria;
                // Compares twelve scoring fields. FilterId, prerequisites, filters, inputs,
                // ReadOnly, Rationale, Formula, FixRecommendation, countOnly and the filter name
                // fields do not affect equality. Doubles use double.Equals, so NaN matches NaN.
                return (other.name.Equals(this.name) &&
                    other.description.Equals(this.description) &&
                    other.leftValue.Equals(this.leftValue) &&
                    other.middleValue.Equals(this.middleValue) &&
                    other.endValue.Equals(this.endValue) &&
                    other.grading.Equals(this.grading) &&
                    other.scoringSource.Equals(this.scoringSource) &&
                    other.criteriaId.Equals(this.criteriaId) &&
                    other.scoreType.Equals(this.scoreType) &&
                    other.scoreColorCount.Equals(this.scoreColorCount) &&
                    other.scaleLeft.Equals(this.scaleLeft) &&
                    other.scaleRight.Equals(this.scaleRight));
            }
            return false;
        }

        /// <summary>
        /// Checks if 2 criteria are equal.
        /// </summary>
        /// <param name="c1">First criteria.</param>
        /// <param name="c2">Second criteria.</param>
        /// <returns>True if so, false otherwise.</returns>
        public static bool operator ==(Criteria c1, Criteria c2)
        {
            // ReferenceEquals avoids calling this operator again. Two nulls are equal; a null on
            // the left against a non-null is not.
            if (ReferenceEquals(c1, null))
            {
                return ReferenceEquals(c2, null);
            }
            // With c1 non-null and c2 null, Equals returns false through its type test.
            return c1.Equals(c2);
        }

        /// <summary>
        /// Checks if 2 criteria are NOT equals.
        /// </summary>
        /// <param name="c1">First criteria.</param>
        /// <param name="c2">Second criteria.</param>
        /// <returns>True if so, false otherwise.</returns>
        public static bool operator !=(Criteria c1, Criteria c2)
        {
            // Defined through == so the null rules stay the same for both operators.
            return !(c1 == c2);
        }
        #endregion Overrides

        #region Property changed event and enum.
        private void DoPropertyChanged(string name)
        {
            // The event is null while it has no subscribers, so raising it without this check
            // would throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion Property changed event and enum.   
    }
}
