/*
 * Holds one scoring result: the matched and total counts, a raw value, the percentage derived from
 * them, error and extra text, whether prerequisites were met, and the matched IDs and tasks. A new
 * Score starts at zero with prerequisites treated as satisfied. Percent changes only when it is
 * set or computePercent runs, so call computePercent after changing Matched or Total.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace GALDEVIOCommon.Objects
{
	[Serializable]
	public class Score
	{
		private float percent;
		private float matched;
		private float raw;
		private int total;
		private string errorText;
		private string additionalInformation;
		private Boolean prerequisitesSatisfied;

		private List<string> matchedIds = null;
		private List<TaskInformation> matchedTasks = null;
		
		public Score()
		{
			this.percent = 0;
			this.matched = 0;
			this.total = 0;
			this.raw = 0;
			// Prerequisites count as met until a caller clears this flag.
			this.prerequisitesSatisfied = true;
		}

        /// <summary>
        /// Unique ID that the criteria uses to track the tasks that have met a condition from that specific criteria in the scorecard.
        /// </summary>
        public String CriteriaId { get; set; }

		public float Percent
		{
			get
			{
				return this.percent;
			}
			set
			{
				this.percent = value;
			}
		}

		public float Matched
		{
			get
			{
				return this.matched;
			}
			set
			{
				this.matched = value;
			}
		}

		public int Total
		{
			get
			{
				return this.total;
			}
			set
			{
				this.total = value;
			}
		}

		public float Raw
		{
			get
			{
				return this.raw;
			}
			set
			{
				this.raw = value;
			}
		}

		public string ErrorText
		{
			get
			{
				return errorText;
			}
			set
			{
				errorText = value;
			}
		}

		public string AdditionalInformation
		{
			get
			{
				return this.additionalInformation;
			}
			set
			{
				this.additionalInformation = value;
			}
		}

		public Boolean PrerequisitesSatisfied
		{
			get
			{
				return this.prerequisitesSatisfied;
			}
			set
			{
				this.prerequisitesSatisfied = value;
			}
		}

		public void computePercent()
		{
			// A zero total would divide by zero, so Percent keeps its previous value instead.
			if (this.total == 0)
				return;

			// Gives a 0–100 scale, e.g. matched 3 of total 4 gives 75.
			this.percent = (this.matched / (float)this.total) * 100;
		}

		public List<string> MatchedIds
		{
			get
			{
				// Created on first read, so callers can add to the list without a null check.
				if (this.matchedIds == null)
					this.matchedIds = new List<string>();

				return this.matchedIds;
			}
			set
			{
				this.matchedIds = value;
			}
		}

		public List<TaskInformation> MatchedTasks
		{
			get
			{
				if (this.matchedTasks == null)
					this.matchedTasks = new List<TaskInformation>();

				return this.matchedTasks;
			}
			set
			{
				this.matchedTasks = value;
			}
		}
	}
}
