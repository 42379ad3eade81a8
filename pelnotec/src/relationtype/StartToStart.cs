namespace pelnotec.relationtype
{
    public class StartToStart : Enumeration
    {
        /// <summary>
        /// The abbreviation is fixed at construction, so every instance reports "SS".
        /// </summary>
        public StartToStart()
        {
            Abbreviation = "SS";
        }
    }
}
