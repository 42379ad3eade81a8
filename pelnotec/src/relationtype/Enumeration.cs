/*
 * Base for task relation types; subclasses set the short abbreviation in their constructors.
 */
namespace pelnotec.relationtype {

	public class Enumeration {

		//--- Task dependency related properties

		private string _Abbreviation;

	    public string Abbreviation {

			get {
				return _Abbreviation;
			}
			set {
				_Abbreviation = value;
			}
		}
	}
}
