/*
 * Serializable description of one project file and how it is filtered: a prefilter, a quick filter
 * with a name, operator and value, a custom filter, or this program's own filter.
 * CreateProjectItemData turns the set into a ProjectItemData for use elsewhere.
 */
using System;
using GALDEVIOCommon.Objects;

namespace GALDEVIOCommon
{
	[Serializable]
	public class ProjectFileSet
	{
		public string FileName { get; set; }
		public Boolean UsingPrefilter { get; set; }
		public Boolean UseQuickFilter { get; set; }
		public string CustomFilterName { get; set; }
		public string QuickFilterName { get; set; }
		public string QuickFilterValue { get; set; }
		public string OperatorType { get; set; }
        public string Identifier { get; set; }
        public Boolean UseGALDEVIOFilter { get; set; }

        /// <summary>
        /// Only the file name and Identifier are copied; the filter settings are not carried into
        /// the result.
        /// </summary>
        public ProjectItemData CreateProjectItemData()
        {
            ProjectItemData pid = new ProjectItemData();
            pid.Name = this.FileName;
            pid.ProjectData = Identifier;

            return pid;
        }
	}
}
