/*
 * Turns every resource assignment in an MPXJ project file into a target assignment. Each one is
 * created and linked to the target project, then passed through four property readers that share
 * the finder bag and the unique-ID offset. Only assignments that end up with a task are kept, and
 * each kept one is also added to its task's assignment set.
 */
using System.Collections.Generic;

namespace mpxj
{
	internal class AssignmentReader
	{
		/// <summary>
		/// Filled once in the constructor and reused for every assignment read.
		/// </summary>
		private pelnotec.Set<AssignmentPropertyReader> _PropertyReaders;
		
		public AssignmentReader() : base()
		{
			this._PropertyReaders = new pelnotec.Set<AssignmentPropertyReader>();
			
			this._PropertyReaders.Add((AssignmentPropertyReader) new TaskAssignmentPropertyReader());
			this._PropertyReaders.Add((AssignmentPropertyReader) new ResourceAssignmentPropertyReader());
			this._PropertyReaders.Add((AssignmentPropertyReader) new OvertimeWorkPropertyReader());
			this._PropertyReaders.Add((AssignmentPropertyReader) new WorkContourPropertyReader());
		}
		
		public pelnotec.Set<pelnotec.Assignment> Read(net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag, UniqueIDOffsetModel aUniqueIDOffsetModel)
		{
			pelnotec.Set<pelnotec.Assignment> vAssignmentSet = new pelnotec.Set<pelnotec.Assignment>();
			java.util.List vMPXJAssignmentSet = aMPXJProjectFile.getAllResourceAssignments();
			int vMPXJAssignmentSetSize = vMPXJAssignmentSet.size();
			for (int vMPXJAssignmentSetIndex = 0; vMPXJAssignmentSetIndex < vMPXJAssignmentSetSize; vMPXJAssignmentSetIndex++)
			{
				net.sf.mpxj.ResourceAssignment vMPXJAssignment = (net.sf.mpxj.ResourceAssignment)vMPXJAssignmentSet.get(vMPXJAssignmentSetIndex);
				pelnotec.Assignment vAssignment = new pelnotec.Assignment();
				vAssignment.Project = new pelnotec.AssignmentProject(aProject);
				foreach (AssignmentPropertyReader vPropertyReader in this._PropertyReaders)
				{
					vPropertyReader.Read(vMPXJAssignment, vAssignment, aProject, aFinderBag, aUniqueIDOffsetModel.UniqueIDOffset);
				}
				// If the readers left Task or its value null, the assignment is dropped: it is
				// neither returned nor attached to any task.
				if ((vAssignment.Task != null) && (vAssignment.Task.Value != null))
				{
					// The task's assignment set is created on first use, so the first assignment
					// for a task starts an empty set that later ones extend.
					if (vAssignment.Task.Value.Assignments == null)
					{
						vAssignment.Task.Value.Assignments = new pelnotec.TaskAssignments(new pelnotec.Set<pelnotec.Assignment>());
					}
					vAssignment.Task.Value.Assignments.Value.Add(vAssignment);
					vAssignmentSet.Add(vAssignment);
				}
			}
			return vAssignmentSet;
		}
	}
}
