/*
 * Marks the start-to-finish relation type by setting Abbreviation to "SF".
 */
namespace pelnotec.relationtype
{
    public class StartToFinish:Enumeration
    {

        public StartToFinish()
        {
            Abbreviation = "SF";
        }

    }
}
