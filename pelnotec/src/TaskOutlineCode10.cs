/*
 * CustomField carrying a task outline code as a string; the constructor stores it as given, null
 * included, and Value returns it unchanged.
 */
namespace pelnotec
{
    public class TaskOutlineCode10 : CustomField
    {
        private string _Value;

        public TaskOutlineCode10(string aTaskOutlineCode10)
        {
            _Value = aTaskOutlineCode10;
        }
        
        public string Value
        {
            get
            {
                return _Value;
            }
        }
    }
}
