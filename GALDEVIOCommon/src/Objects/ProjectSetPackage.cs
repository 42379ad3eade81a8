/*
 * Names a set of project file sets and carries the CurrentProjectPlaceHolder flag; ProjectItems
 * stays null until assigned.
 */
using System.Collections.Generic;

namespace GALDEVIOCommon.Objects
{
    public class ProjectSetPackage
    {
        public List<ProjectFileSet> ProjectItems { get; set; }
        public string ProjectSetName { get; set; }
        public bool CurrentProjectPlaceHolder { get; set; }
    }
}
