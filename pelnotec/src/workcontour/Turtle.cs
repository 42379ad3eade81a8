/*
 * Work contour value with no data of its own.
 */
namespace pelnotec.workcontour {

	public class Turtle : Enumeration {

		public Turtle() {}
	}
}
