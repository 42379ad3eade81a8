/*
 * Turns one MPXJ project file into a pelnotec Project. The instance constructor builds one helper
 * for each part of the model. Read fills the header, calendars, tasks, resources, resource pool,
 * assignments and filters in a fixed order, then maps predecessors and calculates overtime. The
 * public overloads create the bookkeeping objects, resolve external predecessors after the read,
 * and can add filters from a global file.
 */
using System;
using net.sf.mpxj;
using net.sf.mpxj.mpp;
using pelnotec;

namespace mpxj
{
	public class Reader
	{
		private FileReader _FileReader;
		private ProjectHeaderReader _HeaderReader;
		private TaskReader _TaskReader;
		private ResourceReader _ResourceReader;
		private ResourcePoolReader _ResourcePoolReader;
		private AssignmentReader _AssignmentReader;
		private CalendarReader _CalendarReader;
		private PredecessorMapper _PredecessorMapper;
		private ExternalPredecessorMapper _ExternalPredecessorMapper;
		private FilterReader _FilterReader;
		private GlobalMPTFilterReader _GlobalMPTFilterReader;
		private OvertimeCalculator _OvertimeCalculator;
		
		/// <summary>
		/// Replaced at the start of each internal Read around the new project and passed to the
		/// header, task, resource, pool, assignment and predecessor steps. A Reader therefore holds
		/// only the bag of its latest read.
		/// </summary>
		private FinderBag _FinderBag;
		private UniqueIDOffsetModel _UniqueIDOffsetModel;
		
		// The MPXJ connector's type map is registered once, before the first read looks it up.
		static Reader()
		{
			if (!ConnectorRegistry.ConnectorTypes.Contains(typeof(MPXJConnectorType)))
				ConnectorRegistry.Register(new MPXJConnectorType(), new MPXJTypeMap());
		}
		
		public Reader()
		{
			_FileReader = new FileReader();
			_HeaderReader = new ProjectHeaderReader();
			_TaskReader = new TaskReader();
			_ResourceReader = new ResourceReader();
			_ResourcePoolReader = new ResourcePoolReader();
			_AssignmentReader = new AssignmentReader();
			_CalendarReader = new CalendarReader();
			_PredecessorMapper = new PredecessorMapper();
			_ExternalPredecessorMapper = new ExternalPredecessorMapper();
			_FilterReader = new FilterReader();
			_GlobalMPTFilterReader = new GlobalMPTFilterReader();
			_OvertimeCalculator = new OvertimeCalculator();
			_UniqueIDOffsetModel = new UniqueIDOffsetModel();
		}

        /// <summary>
        /// Callers that hold the offset model, outline level, task dictionary, external predecessor
        /// list and pool dictionary can pass the same objects to several reads. This overload fills
        /// the project but does not resolve the external predecessor list.
        /// </summary>
        internal Project Read(String aFileName, UniqueIDOffsetModel aUniqueIDOffsetModel, TaskOutlineLevel aOutlineLevel, AllTaskDictionary aAllTaskDictionary, ExternalPredecessorList aExternalPredecessorList, LocationResourcePoolDictionary aResourcePoolDictionary)
		{
			Project lProject = new Project();
			
			_FinderBag = new FinderBag(lProject);

			// The connector type is set before the type map lookup, because the lookup keys on its
			// value.
			lProject.ConnectorType = new ProjectConnectorType(new MPXJConnectorType());
			pelnotec.TypeMap lConnectorTypeMap = ConnectorRegistry.GetTypeMap(lProject.ConnectorType.Value);
			lProject.TypeMap = new ProjectTypeMap(lConnectorTypeMap);
			
			// Each later step receives the project that earlier steps have populated. Calendars
			// and tasks are read before resources, assignments and predecessor mapping.
			ProjectFile lMPXJProjectFile = _FileReader.Read(aFileName);
			lProject.Header = _HeaderReader.Read(aFileName, lMPXJProjectFile, lProject, _FinderBag);
			lProject.Calendars = _CalendarReader.Read(lMPXJProjectFile, lProject);
			lProject.Tasks = _TaskReader.Read(lMPXJProjectFile, lProject, _FinderBag, aUniqueIDOffsetModel, aOutlineLevel, aAllTaskDictionary, aExternalPredecessorList, aResourcePoolDictionary);
			lProject.Resources = _ResourceReader.Read(lMPXJProjectFile, lProject, _FinderBag);
			lProject.ResourcePool = _ResourcePoolReader.Read(lMPXJProjectFile, lProject, _FinderBag, aResourcePoolDictionary);
			lProject.Assignments = _AssignmentReader.Read(lMPXJProjectFile, lProject, _FinderBag, aUniqueIDOffsetModel);
			lProject.Filters = _FilterReader.Read(lMPXJProjectFile);
			// Predecessors are mapped after tasks and assignments exist, and the mapper receives
			// the caller's external predecessor list.
			_PredecessorMapper.Map(lMPXJProjectFile, lProject, _FinderBag, aUniqueIDOffsetModel, aExternalPredecessorList);
			// Overtime is calculated last, on the fully populated project.
			_OvertimeCalculator.Calculate(lProject);
			
			return lProject;
		}
		
		/// <summary>
		/// Every call starts with new bookkeeping objects and outline level 0, so nothing carries
		/// over between calls.
		/// </summary>
		public Project Read(String aFileName)
		{
			UniqueIDOffsetModel lUniqueIDOffsetModel = new UniqueIDOffsetModel();
			TaskOutlineLevel lOutlineLevel = new TaskOutlineLevel(0);
			AllTaskDictionary lAllTaskDictionary = new AllTaskDictionary();
			ExternalPredecessorList lExternalPredecessorList = new ExternalPredecessorList();
			LocationResourcePoolDictionary lResourcePoolDictionary = new LocationResourcePoolDictionary();

			Project lProject = Read(aFileName, lUniqueIDOffsetModel, lOutlineLevel, lAllTaskDictionary, lExternalPredecessorList, lResourcePoolDictionary);
			// Runs after the internal Read and uses the list and dictionary that it passed to the
			// task reader and predecessor mapper.
			_ExternalPredecessorMapper.Map(lExternalPredecessorList, lAllTaskDictionary);
			
			return lProject;
		}
		
		/// <summary>
		/// Performs the full single-file read first. It then hands the project's filter collection
		/// to the global MPT filter reader with the second file name.
		/// </summary>
		public Project Read(String aFileName, String aGlobalMPTFileName)
		{
			Project lProject = Read(aFileName);
			_GlobalMPTFilterReader.Read(aGlobalMPTFileName, lProject.Filters);
			return lProject;
		}
	}
}
