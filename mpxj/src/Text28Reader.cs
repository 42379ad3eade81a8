/*
 * Copies a task's twenty-eighth custom text from MPXJ onto the task. Null or empty strings assign
 * null and clear earlier values.
 */
using System;
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Text28Reader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskText28 lTaskText28 = null;
			string lText28 = aMPXJTask.getText28();
			
			if (lText28 != null && lText28 != String.Empty)
			{
				lTaskText28 = new TaskText28(lText28);
			}
			
			aTask.Text28 = lTaskText28;
		}
	}
}
