/*
 * CustomField holding a task outline code string, stored unchecked by the constructor and read
 * through Value.
 */
namespace pelnotec
{
    public class TaskOutlineCode8 : CustomField
    {
        private string _Value;

        public TaskOutlineCode8(string aTaskOutlineCode8)
        {
            _Value = aTaskOutlineCode8;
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
