namespace pelnotec.accrueat
{
    /// <summary>
    /// No members are declared, so it adds nothing to Enumeration.
    /// </summary>
    public class End : Enumeration
    {
        /// <summary>
        /// Instantiates this enumeration.
        /// </summary>
        public End() { }
    }
}
