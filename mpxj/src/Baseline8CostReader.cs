/*
 * Copies baseline cost slot 8 from an MPXJ task onto the target task as a plain double.
 */
namespace mpxj
{
	internal class Baseline8CostReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaseline8Cost value = null;

			java.lang.Number xmlValue = aMPXJTask.getBaselineCost(8);
			if (xmlValue != null)
			{
				double moneyValue = xmlValue.doubleValue();
				// A zero cost counts as unset, so both a missing cost and 0.0 leave Baseline8Cost
				// null.
				if (moneyValue != 0.0)
				{
					value = new pelnotec.TaskBaseline8Cost(moneyValue);
				}
			}
			aTask.Baseline8Cost = value;
		}
	}
}
