/*
 * Relation type value whose abbreviation is set to "FS".
 */
namespace pelnotec.relationtype {

	public class FinishToStart : Enumeration {

		public FinishToStart() {
			Abbreviation = "FS";
		}
	}
}
