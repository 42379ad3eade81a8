/*
 * Base for field wrappers; by default a field is neither calculated nor custom.
 */
namespace pelnotec {

	public abstract class Field {

		public virtual bool IsCalculated {
		
			get {
				return false;
			}
		}
		
		public virtual bool IsCustom {
		
			get {
				return false;
			}
		}
	}
}
