/*
 * Passes the number to the TimeValue constructor, then sets Abbreviation to "%".
 */
using System;

namespace pelnotec
{

    public class Percent:TimeValue
    {

        public Percent(Double aDouble)
            : base(aDouble)
        {
            Abbreviation = "%";
        }

    }
}
