/*
 * Keeps a process-wide map from connector classes to their TypeMap objects. Register adds an
 * entry, UnRegister removes one, and GetTypeMap, GetConnectorType and ConnectorTypes read it.
 * Entries are keyed by the runtime class of the ConnectorType passed in, so two instances of one
 * connector class share one entry. The map is created on the first Register and dropped again once
 * the last entry is removed.
 */
namespace pelnotec {
    using System.Collections.Generic;

	public sealed class ConnectorRegistry {

		private static Dictionary<System.Type, TypeMap> _TypeMaps;

        public static void Register(ConnectorType aConnectorType, TypeMap aTypeMap) {
 
          if (_TypeMaps == null) {
              _TypeMaps = new Dictionary<System.Type, TypeMap>();
          }
          // Dictionary.Add throws if this connector class is already registered.
          _TypeMaps.Add(aConnectorType.GetType(), aTypeMap);
		}

	    public static void UnRegister(ConnectorType aConnectorType, TypeMap aTypeMap) {
			_TypeMaps.Remove(aConnectorType.GetType());

            if (_TypeMaps.Count == 0) {
				_TypeMaps = null;
            }
	    }

        public static TypeMap GetTypeMap(ConnectorType aConnectorType) {
            TypeMap typeMap = null;

			// TryGetValue leaves typeMap null when the class has no entry.
			_TypeMaps.TryGetValue(aConnectorType.GetType(), out typeMap);
            return typeMap;
		}

		public static System.Type GetConnectorType(string aTypeName) {
			System.Type connectorType = null;
			
			System.Collections.IEnumerator enumerator = (System.Collections.IEnumerator) _TypeMaps.Keys.GetEnumerator();
			
			// Matches on the simple class name and stops at the first key that matches.
			while (enumerator.MoveNext() && connectorType == null) {
				System.Type type = (System.Type) enumerator.Current;
				
				if (type.Name == aTypeName) {
					connectorType = type;
				}
			}
			return connectorType;
		}

        public static Set<System.Type> ConnectorTypes {

            get {
                Set<System.Type> connectorTypes = new Set<System.Type>();

                // Returns an empty set when nothing is registered.
                if (_TypeMaps != null) {
					
					foreach (System.Type type in _TypeMaps.Keys) {
						connectorTypes.Add(type);
	                }
				}
				return connectorTypes;
			}
		}
  }
}
