/*
 * Mutable holder for one rate entry: an expiration date, a standard rate, an overtime rate and a
 * cost per use, each stored as its own wrapper object. Any of them stays null until it is set.
 */
namespace pelnotec {

	public class CostRate {

		private CostRateExpirationDate _ExpirationDate;
		private CostRateStandardRate _StandardRate;
		private CostRateOvertimeRate _OvertimeRate;
		private CostRateCostPerUse _CostPerUse;

		public CostRateExpirationDate ExpirationDate {

			get {
				return _ExpirationDate;
			}
			set {
				_ExpirationDate = value;
			}
		}
		
		public CostRateStandardRate StandardRate {

			get {
				return _StandardRate;
			}
			set {
				_StandardRate = value;
			}
		}
		
		public CostRateOvertimeRate OvertimeRate {

			get {
				return _OvertimeRate;
			}
			set {
				_OvertimeRate = value;
			}
		}
		
		public CostRateCostPerUse CostPerUse {

			get {
				return _CostPerUse;
			}
			set {
				_CostPerUse = value;
			}
		}
	}
}
