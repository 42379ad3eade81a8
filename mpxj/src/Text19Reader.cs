/*
 * Copies a task's Text19 string onto the pelnotec task, and uses null when it is null or empty.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class Text19Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskText19 tt19 = null;
			
			string s = aMPXJTask.getText19();
			if((s != null) && (s != string.Empty))
			{
				tt19 = new pelnotec.TaskText19(s);
			}
				
			// Always assigned, so missing text clears an earlier value.
			aTask.Text19 = tt19;
		}
	}
}
