namespace pelnotec.tasktype
{
    /// <summary>
    /// Base for task type options; it carries no state of its own.
    /// </summary>
    public class Enumeration
    {
        public Enumeration()
        {
        }
    }
}
