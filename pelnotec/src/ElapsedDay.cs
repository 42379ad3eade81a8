/*
 * Passes the number to the TimeValue constructor, then sets Abbreviation to "eday".
 */
using System;

namespace pelnotec
{

    public class ElapsedDay:TimeValue
    {

        public ElapsedDay(Double aDouble)
            : base(aDouble)
        {
            Abbreviation = "eday";
        }

    }
}
