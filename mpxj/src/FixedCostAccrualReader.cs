/*
 * Maps a task's fixed cost accrual from MPXJ to a pelnotec enumeration through
 * FixedCostAccrualFactory and wraps it in TaskFixedCostAccrual.
 */
using net.sf.mpxj;
using pelnotec;
using pelnotec.fixedcostaccrual;
using Enumeration = pelnotec.fixedcostaccrual.Enumeration;

namespace mpxj
{
	internal class FixedCostAccrualReader: TaskPropertyReader
	{
		public FixedCostAccrualReader()
		{
			_Factory = new FixedCostAccrualFactory();
		}
		
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			Enumeration lEnumeration = null;
			lEnumeration = _Factory.Make(aMPXJTask.getFixedCostAccrual());
			// Unlike the other readers, a null result assigns nothing, so the task keeps whatever
			// FixedCostAccrual it already had.
			if (lEnumeration != null)
			{
				aTask.FixedCostAccrual = new TaskFixedCostAccrual(lEnumeration);
			}
		}
		
		private FixedCostAccrualFactory _Factory;
	}
}
