/*
 * Contract for running a FilterItem over a Set of tasks and returning a Set.
 */
namespace pelnotec
    {
        public interface IFilterEval
        {
            Set<Task> ExecuteFilter(string fileName, Set<Task> inputTasks, FilterItem filter);
        }
    }
