// Stand-in for net.sf.mpxj.Relation: a link between two tasks. In a task's predecessor list the
// source is the task itself and the target its predecessor.
namespace net.sf.mpxj
{
    public class Relation : java.lang.Object
    {
        private readonly Task _source;
        private readonly Task _target;
        private readonly RelationType _type;
        private readonly Duration _lag;

        internal Relation(Task source, Task target, RelationType type, Duration lag)
        {
            _source = source;
            _target = target;
            _type = type;
            _lag = lag;
        }

        public Task getSourceTask()
        {
            return _source;
        }

        public Task getTargetTask()
        {
            return _target;
        }

        public RelationType getType()
        {
            return _type;
        }

        public Duration getLag()
        {
            return _lag;
        }
    }
}
