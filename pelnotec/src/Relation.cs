/*
 * Mutable link record holding a related task, a relation type, a lag and an external flag. Each is
 * a wrapper object that stays null until set.
 */
namespace pelnotec {

	public class Relation {

		private RelationTask _Task;
		private RelationType _Type;
		private RelationLag _Lag;
		private RelationIsExternal _IsExternal;

		public RelationTask Task {

			get {
				return _Task;
			}
			set {
				_Task = value;
			}
		}

		public RelationLag Lag {

			get {
				return _Lag;
			}
			set {
				_Lag = value;
			}
		}

		public RelationType Type {

			get {
				return _Type;
			}
			set {
				_Type = value;
			}
		}

		public RelationIsExternal IsExternal {

			get {
				return _IsExternal;
			}
			set {
				_IsExternal = value;
			}
		}
	}
}
