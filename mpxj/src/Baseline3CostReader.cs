/*
 * Copies baseline 3's cost from an MPXJ task onto the target task as a double.
 */
namespace mpxj
{
	/// <summary>
	/// Baseline3Cost = ◊Task.Baseline3Cost
	///  
	/// </summary>
	internal class Baseline3CostReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaseline3Cost vValue = null;
			java.lang.Number vMPXJValue = aMPXJTask.getBaselineCost(3);
			if (vMPXJValue != null)
			{
				double vAmount = vMPXJValue.doubleValue();
				// Zero counts as no cost, so 0.0 and null both leave Baseline3Cost null. A
				// negative amount such as -5 is still kept.
				if (vAmount != 0)
				{
					vValue = new pelnotec.TaskBaseline3Cost(vAmount); 
				}
			}
			aTask.Baseline3Cost = vValue;
		}
	}
}
