// Stand-in for IKVM.Attributes.SignatureAttribute (IKVM runtime): keeps the Java generic signature
// of a member whose .NET type is erased, e.g. "Ljava/util/List<Lnet/sf/mpxj/...;>;" on a
// java.util.List field.

namespace IKVM.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.All)]
    public sealed class SignatureAttribute : System.Attribute
    {
        private string _Signature;

        public SignatureAttribute(string aSignature)
        {
            _Signature = aSignature;
        }

        public string Signature
        {
            get { return _Signature; }
        }
    }
}
