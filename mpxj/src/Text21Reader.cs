/*
 * Copies a task's twenty-first custom text from MPXJ onto the task. Null or empty strings assign
 * null and clear earlier values.
 */
using System;
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Text21Reader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskText21 lTaskText21 = null;
			string lText21 = aMPXJTask.getText21();
			
			if (lText21 != null && lText21 != String.Empty)
			{
				lTaskText21 = new TaskText21(lText21);
			}
			
			aTask.Text21 = lTaskText21;
		}
	}
}
