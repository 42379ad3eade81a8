/*
 * Copies a task's OutlineCode9 string onto the pelnotec task, and uses null when the string is
 * null or empty.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class OutlineCode9Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskOutlineCode9 toc = null;

			string s = aMPXJTask.getOutlineCode9();
			if((s != null) && (s != string.Empty))
			{
				toc = new pelnotec.TaskOutlineCode9(s);
			}
				
			// Always assigned, so a missing code clears any earlier value.
			aTask.OutlineCode9 = toc;
		}
	}
}
