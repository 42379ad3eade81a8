/*
 * Copies an MPXJ task's Text29 string onto the target task.
 */
namespace mpxj
{
	internal class Text29Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskText29 value = null;

			string xmlValue = aMPXJTask.getText29();
			// Null and empty strings are treated alike, and both leave Text29 null.
			if (xmlValue != null && xmlValue != string.Empty)
			{
				value = new pelnotec.TaskText29(xmlValue);
			}
			aTask.Text29 = value;
		}
	}
}
