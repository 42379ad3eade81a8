/*
 * Copies a task's Text12 string onto the pelnotec task, and stores null for a null or empty
 * string.
 */
using net.sf.mpxj;


namespace mpxj
{
	/// <summary>
	/// Summary description for Text12Reader.
	/// </summary>
	internal class Text12Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskText12 tt12 = null;
			
			string s = aMPXJTask.getText12();
			// Empty text is filtered like null, so "" never becomes a TaskText12.
			if((s != null) && (s != string.Empty))
			{
				tt12 = new pelnotec.TaskText12(s);
			}
				
			aTask.Text12 = tt12;
		}
	}
}
