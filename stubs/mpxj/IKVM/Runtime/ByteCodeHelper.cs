// Stand-in for the namespace IKVM.Runtime (IKVM runtime), whose ByteCodeHelper IKVM-compiled code
// calls. The schema classes import the namespace (using IKVM.Runtime;) but call none of its
// members, so this holds none.

namespace IKVM.Runtime
{
    public static class ByteCodeHelper
    {
    }
}
