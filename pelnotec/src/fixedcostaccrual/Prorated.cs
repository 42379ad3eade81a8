/*
 * Fixed-cost accrual value whose display name is set to "Prorated".
 */
namespace pelnotec.fixedcostaccrual{

	public class Prorated : Enumeration {

		public Prorated() {
			DisplayName = "Prorated";
		}
	}
}
