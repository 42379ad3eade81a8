/*
 * Converts a task's Date1 from java.util.Date through JavaDate and stores it as TaskDate1, or
 * stores null when there is no date.
 */
using net.sf.mpxj;


namespace mpxj
{
	/// <summary>
	/// Summary description for Date1Reader.
	/// </summary>
	internal class Date1Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskDate1 td1 = null;

			java.util.Date pd1 = aMPXJTask.getDate1();
			if( pd1 != null)
			{
				JavaDate id1 = new JavaDate(pd1);
				td1 = new pelnotec.TaskDate1(id1.Value);
			}

			// Always assigned, so a task without Date1 overwrites any earlier value with null.
			aTask.Date1 = td1;
		}
	}
}
