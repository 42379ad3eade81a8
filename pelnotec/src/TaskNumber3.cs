/*
 * CustomField holding a task number as a double that the constructor sets and Value exposes
 * read-only.
 */
namespace pelnotec
{
    public class TaskNumber3 : CustomField
    {
        private double _Value;

        public TaskNumber3(double aTaskNumber3)
        {
            _Value = aTaskNumber3;
        }
        
        public double Value
        {
            get
            {
                return _Value;
            }
        }
    }
}
