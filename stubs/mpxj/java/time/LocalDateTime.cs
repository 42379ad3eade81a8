// Stand-in for java.time.LocalDateTime (Java runtime). The schema classes only declare fields and
// accessors of this type and call none of its members, so it holds none.

namespace java.time
{
    public sealed class LocalDateTime
    {
    }
}
