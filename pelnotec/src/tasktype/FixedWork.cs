namespace pelnotec.tasktype
{
    /// <summary>
    /// Task type option with no members; its type alone identifies the choice.
    /// </summary>
    public class FixedWork : Enumeration
    {
        public FixedWork()
        {
        }
    }
}
