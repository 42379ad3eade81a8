/*
 * Copies a task's OutlineCode2 string onto the pelnotec task, and stores null for a null or empty
 * string.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class OutlineCode2Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskOutlineCode2 toc = null;
			
			string s = aMPXJTask.getOutlineCode2();
			// Empty strings are filtered as well as null, so "" and a missing code both give null.
			if((s != null) && (s != string.Empty))
			{
				toc = new pelnotec.TaskOutlineCode2(s);
			}
				
			aTask.OutlineCode2 = toc;
		}
	}
}
