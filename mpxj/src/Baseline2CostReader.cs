/*
 * Copies baseline cost slot 2 from an MPXJ task onto the target task as a plain double.
 */
namespace mpxj
{
	internal class Baseline2CostReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaseline2Cost value = null;

			java.lang.Number xmlValue = aMPXJTask.getBaselineCost(2);
			if (xmlValue != null)
			{
				double moneyValue = xmlValue.doubleValue();
				// A zero cost counts as unset, so both a missing cost and 0.0 leave Baseline2Cost
				// null.
				if (moneyValue != 0.0)
				{
					value = new pelnotec.TaskBaseline2Cost(moneyValue);
				}
			}
			aTask.Baseline2Cost = value;
		}
	}
}
