/*
 * Settings for grading a score: the grading type, three threshold values, the scale's ends and how
 * many colors are used. A new instance spans 0 to 100 with three colors. makeBoolean resets the
 * thresholds and color count for pass/fail grading.
 */
namespace GALDEVIOCommon
{
	public class ScoringStructure
	{
		private GradingType gradeType;
		private double left;
		private double middle;
		private double right;
		private double scaleLeft;
		/// <summary>
		/// The scale runs from 0 (scaleLeft's default) to 100 unless changed.
		/// </summary>
		private double scaleRight = 100;
		private int colorCount = 3;

		public GradingType GradeType
		{
			get
			{
				return this.gradeType;
			}
			set
			{
				this.gradeType = value;
			}
		}

		public double Left
		{
			get
			{
				return this.left;
			}
			set
			{
				this.left = value;
			}
		}

		public double Middle
		{
			get
			{
				return this.middle;
			}
			set
			{
				this.middle = value;
			}
		}

		public double Right
		{
			get
			{
				return this.right;
			}
			set
			{
				this.right = value;
			}
		}

		public double ScaleLeft
		{
			get
			{
				return this.scaleLeft;
			}
			set
			{
				this.scaleLeft = value;
			}
		}

		public double ScaleRight
		{
			get
			{
				return this.scaleRight;
			}
			set
			{
				this.scaleRight = value;
			}
		}

		public int ColorCount
		{
			get
			{
				return this.colorCount;
			}
			set
			{
				this.colorCount = value;
			}
		}

		/// <summary>
		/// Switches to two colors with middle 1 and both outer thresholds 0; the scale ends are
		/// left as they were.
		/// </summary>
		public void makeBoolean()
		{
			this.gradeType = GradingType.BooleanGrade;
			this.left = 0;
			this.middle = 1;
			this.right = 0;
			this.colorCount = 2;
		}
	}
}
