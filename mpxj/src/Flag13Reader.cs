/*
 * Copies a task's Flag13 onto the pelnotec task only when it is true. A false flag is stored as
 * null.
 */
using net.sf.mpxj;


namespace mpxj
{
	/// <summary>
	/// Summary description for Flag13Reader.
	/// </summary>
	internal class Flag13Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskFlag13 tf13 = null;
			
			bool b = aMPXJTask.getFlag13();
			// False and unset end the same way, so a TaskFlag13 only ever holds true.
			if(b == true)
			{
				tf13 = new pelnotec.TaskFlag13(b);
			}
				
			aTask.Flag13 = tf13;
		}
	}
}
