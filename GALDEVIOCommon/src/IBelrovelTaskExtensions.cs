/*
 * Adds an extension that recovers a task's bare unique id from its qualified UniqueID.
 */
using System;
using GALDEVIOCommon.Objects;
using System.Xml.Serialization;

namespace GALDEVIOCommon
{
    public static class IBelrovelTaskExtensions
    {
        public static string StrippedUniqueID(this IBelrovelTask task)
        {
            string result = task.UniqueID;
            // With an empty qualifier the id comes back as is, '|' included; with qualifier 'A',
            // 'A|12' becomes '|12' and then '12'.
            if (!string.IsNullOrEmpty(task.UniqueQualifier))
            {
                result = result.Replace(task.UniqueQualifier, "");
                result = result.Replace("|", "");
            }
            return result;
        }
    }
}
