/*
 * Public ConnectorType subclass that adds no members of its own.
 */
using net.sf.mpxj;

namespace mpxj
{
	public class MPXJConnectorType : pelnotec.ConnectorType
	{
	}
}
