/*
 * Field subtype whose IsCalculated is fixed to true for every derived field wrapper.
 */
namespace pelnotec {

	public class CalculatedField : Field {

		public override bool IsCalculated {
		
			get {
				return true;
			}
		}
	}
}
