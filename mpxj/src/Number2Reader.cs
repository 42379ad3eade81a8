/*
 * Copies an MPXJ task's Number2 value onto the target task as a double.
 */
namespace mpxj
{
	/// <summary>
	/// Number2 = ◊Task.Number2
	///  
	/// </summary>
	internal class Number2Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskNumber2 vValue = null;
			java.lang.Number vMPXJValue = aMPXJTask.getNumber2();
			if (vMPXJValue != null)
			{
				double vAmount = vMPXJValue.doubleValue();
				// A value of exactly 0 is dropped along with null, leaving Number2 null. Anything
				// else, such as 42 or -3, is kept.
				if (vAmount != 0)
				{
					vValue = new pelnotec.TaskNumber2(vAmount); 
				}
			}
			aTask.Number2 = vValue;
		}
	}
}
