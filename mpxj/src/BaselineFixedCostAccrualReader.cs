/*
 * Task property reader that creates a FixedCostAccrualFactory in its constructor, while its Read
 * makes no change to the task.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class BaselineFixedCostAccrualReader : TaskPropertyReader
	{
		private FixedCostAccrualFactory _Factory;

		public BaselineFixedCostAccrualReader()
		{
			_Factory = new FixedCostAccrualFactory();
		}

		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
		}

	}
}
