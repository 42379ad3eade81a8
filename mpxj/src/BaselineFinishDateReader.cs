/*
 * Copies an MPXJ task's baseline finish date onto the target task, converting the Java date to a
 * System.DateTime through JavaDate.
 */
using System;

namespace mpxj
{
	internal class BaselineFinishDateReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaselineFinishDate value = null;

			java.util.Date dateValue = aMPXJTask.getBaselineFinish();
			if (dateValue != null)
			{
				System.DateTime convertedValue = new JavaDate(dateValue).Value;
				value = new pelnotec.TaskBaselineFinishDate(convertedValue);
			}
			// This assignment runs on every call, so a null source date overwrites any earlier
			// value with null.
			aTask.BaselineFinishDate = value;
		}
	}
}
