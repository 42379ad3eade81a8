/*
 * Field subtype whose IsCustom is fixed to true for every derived field wrapper.
 */
namespace pelnotec {

	public class CustomField : Field {

		public override bool IsCustom {
		
			get {
				return true;
			}
		}
	}
}
