namespace pelnotec {

	public class TaskBaselineFixedCostAccrual : CalculatedField {

		/// <summary>
		/// Holds any fixedcostaccrual subclass by reference; null is accepted.
		/// </summary>
		private pelnotec.fixedcostaccrual.Enumeration _Value;

		public TaskBaselineFixedCostAccrual(pelnotec.fixedcostaccrual.Enumeration aValue) {
			_Value = aValue;
		}

		public pelnotec.fixedcostaccrual.Enumeration Value {

			get {
				return _Value;
			}
		}
	}
}
