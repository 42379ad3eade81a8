/*
 * Holds the author and version strings that the criteria classes return from Author and Version.
 */
using System;

namespace GALDEVIOCriteria
{
    class CriteriaGlobals
    {
        public static String Author = "Belrovel Software";
        public static String CriteriaVersion = "1.0";

        public CriteriaGlobals()
        {
        }
    }
}
