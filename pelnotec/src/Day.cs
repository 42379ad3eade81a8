/*
 * Passes the number to the TimeValue constructor, then sets Abbreviation to "day".
 */
using System;

namespace pelnotec
{

    public class Day:TimeValue
    {

        public Day(Double aDouble)
            : base(aDouble)
        {
            Abbreviation = "day";
        }

    }
}
