using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using net.sf.mpxj.mpp;
using net.sf.mpxj.reader;
using net.sf.mpxj;
using pelnotec;
using mpxj.helper;

namespace mpxj
{
    /// <summary>
    /// Checks which of the given tasks match a filter by reopening the project file and evaluating
    /// each task there.
    /// </summary>
    public class FilterEvaluator : pelnotec.IFilterEval
    {
        /// <summary>
        /// This method is used to open the project file using mpxj's MPP reader, according to specific path.
        /// </summary> 
        /// <param name="fileName">The path of the project file</param>
        /// <returns>Object of class ProjectFile which contains all the necessary information to execute a filter.</returns>
        private ProjectFile OpenProjectFile(string fileName)
        {
            // Note formatting is preserved, so note text keeps the form the file stores.
            MPPReader mppReader = new MPPReader();
            mppReader.setPreserveNoteFormatting(true);
            java.io.File projectFile = new java.io.File(fileName);

            return mppReader.read(projectFile);
        }

        /// <summary>
        /// This method is used to execute mpxj's filter, to execute pelnotec's filter item. It evaluates the given tasks of a project file, using the input 
        /// filter.
        /// Each input task is looked up in the project file by its unique id and evaluated against the filter. A subset of the input parameter will be returned.
        /// </summary>        
        /// <param name="fileName">The path of the project file</param>
        /// <param name="inputTasks">A set of task in the given project file. Only the unique id of each task is used to find it in the project file</param>
        /// <param name="filter">Object of filter, which contains all the data used to evaluate all the tasks</param>
        /// <returns>Object of set of tasks which contains all the tasks match the input filter in project file</returns>        
        public Set<pelnotec.Task> ExecuteFilter(string fileName, Set<pelnotec.Task> inputTasks, FilterItem filter)
        {
            OpenProjectFile(fileName);

            Set<pelnotec.Task> filterResultTasks = new Set<pelnotec.Task>();
            ProjectFile mpxjProjectFile = OpenProjectFile(fileName);
            List<net.sf.mpxj.Task> mpxjProjectTasks = new List<net.sf.mpxj.Task>();
            // Each input task is matched to the file by its unique ID. An ID that is not in the
            // file adds null to this list.
            foreach(pelnotec.Task t in inputTasks)
            {
                java.lang.Integer uniqueID = new java.lang.Integer(t.UniqueID.Value);
                mpxjProjectTasks.Add(mpxjProjectFile.getTaskByUniqueID(uniqueID));
            }

            // The execution of mpxj based filter.
            net.sf.mpxj.Filter mpxjFilter = filter.FilterData as net.sf.mpxj.Filter;
            if (mpxjFilter == null)
            {
                return filterResultTasks;
            }
            else
            {
                // Use mpxj's evaluator to check each task of the project file against the filter.
                foreach(net.sf.mpxj.Task mpxjTask in mpxjProjectTasks)
                {
                    // The library evaluator is passed no parameter values (null), so only filters
                    // that need no prompted input are evaluated here.
                    if (mpxjFilter.evaluate(mpxjTask, null) == true)
                        filterResultTasks.Add(inputTasks.Where(p => p.UniqueID.Value == mpxjTask.getUniqueID().intValue()).FirstOrDefault());// The matching input task is found by its unique id.
                }


                return filterResultTasks;
            }
        }
    }
}
