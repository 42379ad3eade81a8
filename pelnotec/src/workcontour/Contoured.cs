/*
 * Work contour value with no data of its own.
 */
namespace pelnotec.workcontour {

	public class Contoured : Enumeration {

		public Contoured() {}
	}
}
