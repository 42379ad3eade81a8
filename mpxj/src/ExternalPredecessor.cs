/*
 * Pairs a target task with an MPXJ relation through two plain get/set properties, both null until
 * set.
 */
namespace mpxj
{
	internal class ExternalPredecessor
	{
		private pelnotec.Task _Task;
		
		public pelnotec.Task Task
		{
			get
			{
				return this._Task;
			}
			set
			{
				this._Task = value;
			}
		}
		private net.sf.mpxj.Relation _MPXJRelation;
		
		public net.sf.mpxj.Relation MPXJRelation
		{
			get
			{
				return this._MPXJRelation;
			}
			set
			{
				this._MPXJRelation = value;
			}
		}
		
		public ExternalPredecessor() : base()
		{
		}
	}
}
