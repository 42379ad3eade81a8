// Part of the stand-in for Jakarta XML Binding's annotations as IKVM compiles them: reads the
// object[] form IKVM gives an annotation, { (byte)'@', "Ljava/annotation/Type;", name1, value1,
// name2, value2, ... }, where an enum value is { (byte)'e', "LType;", "CONSTANT" } and a class
// value is { (byte)'c', "Lpackage/Class, assembly;" } and an array value is { (byte)'[', item1, ... }.

namespace jakarta.xml.bind.annotation
{
    internal static class AnnotationDefinition
    {
        /// <summary>
        /// The value given for aElement, or null when the annotation does not name it.
        /// </summary>
        internal static object Get(object[] aDefinition, string aElement)
        {
            if (aDefinition == null)
                return null;
            for (int i = 2; i + 1 < aDefinition.Length; i += 2)
            {
                if ((string)aDefinition[i] == aElement)
                    return aDefinition[i + 1];
            }
            return null;
        }

        /// <summary>
        /// The constant of an enum value ("FIELD"), the class name of a class value
        /// ("net.sf.mpxj.primavera.schema.Adapter1"), the items of an array value as strings, or
        /// the value itself when it is a plain one.
        /// </summary>
        internal static object Unwrap(object aValue)
        {
            object[] tagged = aValue as object[];
            if (tagged == null || tagged.Length < 2 || !(tagged[0] is byte))
                return aValue;
            if ((byte)tagged[0] == (byte)'e')
                return tagged[2];
            if ((byte)tagged[0] == (byte)'c')
            {
                string descriptor = (string)tagged[1];
                int end = descriptor.IndexOf(',');
                if (end < 0)
                    end = descriptor.IndexOf(';');
                return descriptor.Substring(1, end - 1).Replace('/', '.');
            }
            if ((byte)tagged[0] == (byte)'[')
            {
                string[] items = new string[tagged.Length - 1];
                for (int i = 1; i < tagged.Length; i++)
                    items[i - 1] = (string)Unwrap(tagged[i]);
                return items;
            }
            return aValue;
        }
    }
}
