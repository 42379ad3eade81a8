namespace pelnotec
{
    /// <summary>
    /// One of a resource's cost rate tables: its rates in the order read, possibly none. Tables
    /// compare by reference, so equal-looking tables stay apart in a set.
    /// </summary>
    public class CostRateTable
    {
        private Set<CostRate> _Rates;

        public CostRateTable()
        {
            _Rates = new Set<CostRate>();
        }

        public Set<CostRate> Rates
        {
            get { return _Rates; }
        }
    }
}
