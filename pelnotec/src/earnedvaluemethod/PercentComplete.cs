namespace pelnotec.earnedvaluemethod
{
    /// <summary>
    /// No members are declared, so it adds nothing to Enumeration.
    /// </summary>
    public class PercentComplete : Enumeration
    {
        /// <summary>
        /// Instantiates this enumeration.
        /// </summary>
        public PercentComplete() { }
    }
}
