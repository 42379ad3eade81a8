// Stand-in for net.sf.mpxj.ResourceAssignment: one resource assigned to one task (an Assignment
// element of the Microsoft Project XML document).
using System.Xml.Linq;

namespace net.sf.mpxj
{
    public class ResourceAssignment : FieldContainer
    {
        private readonly Task _task;
        private readonly Resource _resource;

        internal ResourceAssignment(ProjectFile file, XElement element, Task task, Resource resource) : base(file, element)
        {
            _task = task;
            _resource = resource;
        }

        public Task getTask()
        {
            return _task;
        }

        /// <summary>The assigned resource, or null for an assignment without one.</summary>
        public Resource getResource()
        {
            return _resource;
        }

        public Duration getOvertimeWork()
        {
            return Work("OvertimeWork");
        }

        public WorkContour getWorkContour()
        {
            java.lang.Integer code = Int("WorkContour");
            return code == null ? null : WorkContour.getInstance(code.intValue());
        }
    }
}
