/*
 * Lists the four cost rate property types the MPXJ connector supplies, registered in the base
 * class's Types collection.
 */
using pelnotec;

namespace mpxj
{
	internal class MPXJCostRateProperties: CostRateProperties
	{
		public MPXJCostRateProperties()
		{
			base.Types.Add(typeof(CostRateStandardRate));
			base.Types.Add(typeof(CostRateOvertimeRate));
			base.Types.Add(typeof(CostRateCostPerUse));
			base.Types.Add(typeof(CostRateExpirationDate));
		}
	}
}
