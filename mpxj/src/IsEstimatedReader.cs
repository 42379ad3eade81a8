/*
 * Copies an MPXJ task's estimated flag onto the target task's IsEstimated.
 */
namespace mpxj
{
	/// <summary>
	/// IsEstimated = ◊Task.IsEstimated
	///  
	/// </summary>
	internal class IsEstimatedReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskIsEstimated vValue = null;
			bool vMPXJValue = aMPXJTask.getEstimated();
			// Only true produces a TaskIsEstimated wrapper; false sets the property to null.
			if (vMPXJValue)
			{
				vValue = new pelnotec.TaskIsEstimated(vMPXJValue);
			}
			aTask.IsEstimated = vValue;
		}
	}
}
