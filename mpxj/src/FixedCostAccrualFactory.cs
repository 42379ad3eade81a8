namespace mpxj
{
 class FixedCostAccrualFactory
 {
   public pelnotec.fixedcostaccrual.Enumeration Make(net.sf.mpxj.AccrueType aAccrueType)
   {
    // A source with no accrual setting has no accrue type, and that too gives null.
    if (aAccrueType == null) return null;
    int t_value = aAccrueType.getValue();

    // Accrue values 1 to 3 map to start, end and prorated.
    switch(t_value)
    {
     case 1: return new pelnotec.fixedcostaccrual.Start();
     case 2: return new pelnotec.fixedcostaccrual.End();
     case 3: return new pelnotec.fixedcostaccrual.Prorated();

     // Any other value returns null, which callers must check before use.
     default: return null;
    }

   }
 }
}
