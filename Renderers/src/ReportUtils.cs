using System;
using System.IO;

using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal.Objects;

namespace Renderers
{
    public static class ReportUtils
    {
        /// <summary>
        /// The name a report shows for a project. The task provider that read the project renders
        /// it (its short form when shortName is true); without that provider the project's own
        /// name is used, reduced to the file name without folder and extension for the short form.
        /// </summary>
        public static string GetDisplayName(string taskProviderId, ProjectItemData projectItemData, bool shortName)
        {
            if (projectItemData == null)
                return "";

            ITaskProvider provider = null;
            try
            {
                if (!string.IsNullOrEmpty(taskProviderId))
                    provider = TaskProviderPluginManager.Instance.GetTaskProviderById(taskProviderId);
            }
            catch (Exception)
            {
                provider = null;
            }

            if (provider != null)
            {
                string rendered = shortName ? provider.RenderItemShortName(projectItemData) : provider.RenderItemName(projectItemData);
                if (!string.IsNullOrEmpty(rendered))
                    return rendered;
            }

            string name = projectItemData.Name ?? "";
            if (!shortName)
                return name;

            // Project paths are Windows paths, so both separators end the folder part.
            string fileName = name.Substring(name.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            string withoutExtension = Path.GetFileNameWithoutExtension(fileName);
            return string.IsNullOrEmpty(withoutExtension) ? fileName : withoutExtension;
        }
    }
}
