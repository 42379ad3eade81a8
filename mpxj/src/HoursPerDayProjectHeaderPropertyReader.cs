/*
 * Sets the project header's hours per day from MPXJ's minutes-per-day value, or sets null when
 * MPXJ gives none.
 */
using net.sf.mpxj;
using pelnotec;

namespace mpxj
{
  class HoursPerDayProjectHeaderPropertyReader : ProjectHeaderPropertyReader
  {
    public override void Read(string aFileName, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, net.sf.mpxj.ProjectHeader aMPXJHeader,
      pelnotec.ProjectHeader aHeader, FinderBag aFinderBag)
    {
      ProjectHeaderHoursPerDay header = null;
      java.lang.Number aMPXJValue = aMPXJHeader.getMinutesPerDay();
      if (aMPXJValue != null)
      {
        double doubleValue = aMPXJValue.doubleValue();
        // This converts minutes to hours: for example, 480 / 60 = 8.0. Zero is kept as a 0-hour
        // value and is not dropped.
        header = new ProjectHeaderHoursPerDay(doubleValue / 60);
      }
      aHeader.HoursPerDay = header;
    }
  }
}
