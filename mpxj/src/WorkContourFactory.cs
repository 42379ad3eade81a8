/*
 * Maps an MPXJ WorkContour to a new pelnotec work contour instance, chosen by its integer value
 * from 0 to 8.
 */
using net.sf.mpxj;

namespace mpxj
{
	internal class WorkContourFactory
	{
		public pelnotec.workcontour.Enumeration Make(net.sf.mpxj.WorkContour aWorkContour)
		{
			// Each call returns a fresh object, for example value 6 gives a new Bell.
			switch(aWorkContour.getValue())
			{
				case 0:
					return new pelnotec.workcontour.Flat();
				case 1:
					return new pelnotec.workcontour.BackLoaded();
				case 2:
					return new pelnotec.workcontour.FrontLoaded();
				case 3:
					return new pelnotec.workcontour.DoublePeak();
				case 4:
					return new pelnotec.workcontour.EarlyPeak();
				case 5:
					return new pelnotec.workcontour.LatePeak();
				case 6:
					return new pelnotec.workcontour.Bell();
				case 7:
					return new pelnotec.workcontour.Turtle();
				case 8:
					return new pelnotec.workcontour.Contoured();
				default:
					// Values outside 0 to 8 give null rather than an exception, so callers must
					// handle a null enumeration.
					return null;
			}
		}
	}
}
