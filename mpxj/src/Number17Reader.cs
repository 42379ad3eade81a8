/*
 * Copies an MPXJ task's Number17 value onto the target task as a double.
 */
namespace mpxj
{
	/// <summary>
	/// Number17 = ◊Task.Number17
	///  
	/// </summary>
	internal class Number17Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskNumber17 vValue = null;
			java.lang.Number vMPXJValue = aMPXJTask.getNumber17();
			if (vMPXJValue != null)
			{
				double vAmount = vMPXJValue.doubleValue();
				// Zero is handled like no value, so Number17 stays null for both 0 and null.
				// Nonzero values of either sign are wrapped.
				if (vAmount != 0)
				{
					vValue = new pelnotec.TaskNumber17(vAmount); 
				}
			}
			aTask.Number17 = vValue;
		}
	}
}
