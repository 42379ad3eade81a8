namespace pelnotec.workcontour {

	/// <summary>
	/// Valid values of Task.WorkContour.
	/// </summary>
	public class Enumeration {}
}
