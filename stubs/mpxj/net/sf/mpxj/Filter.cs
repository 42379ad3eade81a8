// Stand-in for net.sf.mpxj.Filter: a named task filter with the test it applies to a task.
namespace net.sf.mpxj
{
    public class Filter : java.lang.Object
    {
        private readonly java.lang.Integer _id;
        private readonly string _name;
        private readonly System.Func<Task, bool> _criteria;

        public Filter(int id, string name, System.Func<Task, bool> criteria)
        {
            _id = new java.lang.Integer(id);
            _name = name;
            _criteria = criteria;
        }

        public java.lang.Integer getID()
        {
            return _id;
        }

        public string getName()
        {
            return _name;
        }

        /// <summary>Whether the task passes the filter; the prompt values are not used.</summary>
        public bool evaluate(Task task, object promptValues)
        {
            return task != null && _criteria(task);
        }
    }
}
