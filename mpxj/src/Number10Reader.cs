/*
 * Copies an MPXJ task's Number10 value onto the target task as a double.
 */
namespace mpxj
{
	/// <summary>
	/// Number10 = ◊Task.Number10
	///  
	/// </summary>
	internal class Number10Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskNumber10 vValue = null;
			java.lang.Number vMPXJValue = aMPXJTask.getNumber10();
			if (vMPXJValue != null)
			{
				double vAmount = vMPXJValue.doubleValue();
				// Zero and null both leave Number10 null. Any nonzero value, negative included, is
				// kept.
				if (vAmount != 0)
				{
					vValue = new pelnotec.TaskNumber10(vAmount); 
				}
			}
			aTask.Number10 = vValue;
		}
	}
}
