/*
 * Copies a task's eighth custom text from MPXJ onto the task. Null or empty strings assign null,
 * clearing any earlier value.
 */
using System;
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Text8Reader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskText8 lTaskText8 = null;
			string lText8 = aMPXJTask.getText8();
			
			if (lText8 != null && lText8 != String.Empty)
			{
				lTaskText8 = new TaskText8(lText8);
			}
			
			aTask.Text8 = lTaskText8;
		}
	}
}
