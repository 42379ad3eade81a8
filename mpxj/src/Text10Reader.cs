/*
 * Copies a task's tenth custom text from MPXJ onto the task. Null or empty text assigns null, so
 * no empty TaskText10 is stored.
 */
using System;
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Text10Reader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskText10 lTaskText10 = null;
			string lText10 = aMPXJTask.getText10();
			
			if (lText10 != null && lText10 != String.Empty)
			{
				lTaskText10 = new TaskText10(lText10);
			}
			
			aTask.Text10 = lTaskText10;
		}
	}
}
