/*
 * Shared author and version strings returned by each criterion's Author and Version methods.
 */
using System;

namespace MIVEVAN
{
    public class Globals
    {
        public static string Author = "Northwind Labs";
        public static string Version = "1.0";

        public Globals()
        {
        }

    }
}
