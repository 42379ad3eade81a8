/*
 * Copies an MPXJ task's Text11 string onto the target task.
 */
namespace mpxj
{
	internal class Text11Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskText11 value = null;

			string xmlValue = aMPXJTask.getText11();
			// Null and empty strings are treated alike, and both leave Text11 null.
			if (xmlValue != null && xmlValue != string.Empty)
			{
				value = new pelnotec.TaskText11(xmlValue);
			}
			aTask.Text11 = value;
		}
	}
}
