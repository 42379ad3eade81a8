/*
 * Copies an MPXJ task's Text18 string onto the target task.
 */
namespace mpxj
{
	internal class Text18Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskText18 value = null;

			string xmlValue = aMPXJTask.getText18();
			// Null and empty strings are treated alike, and both leave Text18 null.
			if (xmlValue != null && xmlValue != string.Empty)
			{
				value = new pelnotec.TaskText18(xmlValue);
			}
			aTask.Text18 = value;
		}
	}
}
