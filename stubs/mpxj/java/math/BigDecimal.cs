// Stand-in for java.math.BigDecimal (Java runtime). The schema classes only declare fields and
// accessors of this type and call none of its members, so it holds none.

namespace java.math
{
    public class BigDecimal
    {
    }
}
