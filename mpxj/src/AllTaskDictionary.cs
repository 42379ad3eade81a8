/*
 * Indexes pelnotec tasks by the integer value of their unique ID.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

namespace mpxj
{
    class AllTaskDictionary
    {
        Dictionary<int, pelnotec.Task> _Tasks;

        public AllTaskDictionary()
        {
            _Tasks = new Dictionary<int, pelnotec.Task>();
        }

        public void Add(pelnotec.Task aTask)
        {
            // Dictionary.Add throws ArgumentException when a task with the same unique ID value
            // was already added.
            _Tasks.Add(aTask.UniqueID.Value, aTask);
        }

        public pelnotec.Task Find(TaskUniqueID aTaskUniqueID)
        {
            pelnotec.Task task = null;
            // On a miss TryGetValue leaves task null, so Find returns null instead of throwing.
            _Tasks.TryGetValue(aTaskUniqueID.Value, out task);

            return task;
        }
    }
}
