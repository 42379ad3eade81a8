namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Project"
	///   Column Name = "Resource.Project"
	///   Data Type = Project
	/// </summary>
	public class ResourceProject : CalculatedField {

		/// <summary>
		/// Holds the project by reference, so changes to that project show through this field.
		/// </summary>
		private Project _Value;

		public ResourceProject(Project aProject) {
			_Value = aProject;
		}

		public Project Value {
		
			get {
				return _Value;
			}
		}
	}
}
