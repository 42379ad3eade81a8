/*
 * Base for constraint values; each subclass supplies its display name.
 */
namespace pelnotec.constraint {

	public abstract class Enumeration {

		// --- Abstract interface ---

		public abstract string DisplayName {
		
			get;
		}
	}
}
