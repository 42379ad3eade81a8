namespace pelnotec.relationtype
{
    public class FinishToFinish : Enumeration
    {
        /// <summary>
        /// The abbreviation is fixed at construction, so every instance reports "FF".
        /// </summary>
        public FinishToFinish()
        {
            Abbreviation = "FF";
        }
    }
}
