namespace pelnotec {

	public class TaskFixedCostAccrual : CalculatedField {

		/// <summary>
		/// Holds any fixedcostaccrual subclass by reference; null is accepted.
		/// </summary>
		private pelnotec.fixedcostaccrual.Enumeration _Value;

		public TaskFixedCostAccrual(pelnotec.fixedcostaccrual.Enumeration aValue) {
			_Value = aValue;
		}

		public pelnotec.fixedcostaccrual.Enumeration Value {

			get {
				return _Value;
			}
		}
	}
}
