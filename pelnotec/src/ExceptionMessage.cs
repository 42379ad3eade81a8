/*
 * Builds an error text from a type name, a method name and a message, combined only when Value is
 * read.
 */
namespace pelnotec {

	public class ExceptionMessage {

		private string _TypeName;
		private string _MethodName;
		private string _Message;

		public ExceptionMessage(string aTypeName, string aMethodName, string aMessage) {

			_TypeName = aTypeName;
			_MethodName = aMethodName;
			_Message = aMessage;
		}

		public string Value {

			get {
				// For example "Task", "Load" and "bad" give "Task.Load: bad".
				return string.Format("{0}.{1}: {2}", _TypeName, _MethodName, _Message);
			}
		}
	}
}
