/*
 * Constraint value whose display name is "As Late As Possible".
 */
namespace pelnotec.constraint {

	public class AsLateAsPossible : Enumeration {

		public override string DisplayName {
		
			get {
				return "As Late As Possible";
			}
		}
	}
}
