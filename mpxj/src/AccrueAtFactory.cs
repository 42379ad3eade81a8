namespace mpxj
{
 class AccrueAtFactory
 {
   public pelnotec.accrueat.Enumeration Make(net.sf.mpxj.AccrueType aAccrueType)
   {
    // A source with no accrual setting has no accrue type, and that too gives null.
    if (aAccrueType == null) return null;
    int t_value = aAccrueType.getValue();

    // Accrue values 1 to 3 map to start, end and prorated.
    switch(t_value)
    {
     case 1: return new pelnotec.accrueat.Start();
     case 2: return new pelnotec.accrueat.End();
     case 3: return new pelnotec.accrueat.Prorated();

     // Any other value gives null, which callers must handle.
     default: return null;
    }

   }//Make
 }
}
