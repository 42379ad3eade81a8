/*
 * An empty class with only a parameterless constructor; it holds no state.
 */
namespace pelnotec
{
    public class ConnectorType
    {
        public ConnectorType()
        {

        }
    }
}
