/*
 * Copies the finish date from the MPXJ project header onto the target project header, converting
 * the Java date through JavaDate.
 */
namespace mpxj
{
	/// <summary>
	/// FinishDateProjectHeader = ◊ProjectHeader.FinishDate
	///  
	/// </summary>
	internal class FinishDateProjectHeaderPropertyReader : ProjectHeaderPropertyReader 
	{
		public override void Read(string aFileName, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, net.sf.mpxj.ProjectHeader aMPXJHeader, pelnotec.ProjectHeader aHeader, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ProjectHeaderFinishDate vValue = null;
			java.util.Date vMPXJValue = aMPXJHeader.getFinishDate();
			// When the MPXJ header has no finish date, the target header's FinishDate is set to
			// null, overwriting any value it held.
			if (vMPXJValue != null)
			{
				JavaDate vJavaDate = new JavaDate(vMPXJValue);
				vValue = new pelnotec.ProjectHeaderFinishDate(vJavaDate.Value);
			}
			aHeader.FinishDate = vValue;
		}
	}
}
