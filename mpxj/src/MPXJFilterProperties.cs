/*
 * FilterProperties subclass that adds no members of its own.
 */
using net.sf.mpxj;

namespace mpxj
{
	internal class MPXJFilterProperties : pelnotec.FilterProperties
	{
	}
}
