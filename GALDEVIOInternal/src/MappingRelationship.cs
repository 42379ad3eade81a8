/*
 * Kinds of mapping relationship; NotIdentified is the default zero value.
 */
using GALDEVIOCommon;

namespace GALDEVIOInternal
{
    public enum MappingRelationship
    {
        NotIdentified,
        FlagField,
        TextField,
        Filter
    }
}
