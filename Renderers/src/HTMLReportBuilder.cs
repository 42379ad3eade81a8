/*
 * Writes HTML report pages from a text template. GenerateHTMLFiles stores the report, its items
 * sorted by SortOrder and its project list in fields, then names the pages. For each page it
 * registers task-sheet file names per item and project before writing the page and its sheets.
 * FillTemplate expands blocks recursively, narrowing the project, item and task it passes down,
 * and sends the text between blocks to ReplaceTokens, which looks each token up in GetTokenValue.
 * reportFile and taskSheets are per-page state set by GenerateHTMLFiles, so concurrent calls on
 * one instance would share them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

using GALDEVIOCommon;
using GALDEVIOCommon.Objects;

namespace Renderers
{
    /// <summary>
    /// Fills an HTML report template with a ReportOutput and writes the pages; HTMLUserControl
    /// shows its progress. Needs no window.
    ///
    /// A template holds tokens, {name}, and blocks, {#name}...{/name}, whose content is written
    /// once for each element they walk:
    ///   {#projects}  each project of the report (ProjectKeys);
    ///   {#criteria}  each report item (criteria and its scores), by SortOrder;
    ///   {#scores}    inside a criteria row: the item's score for each project;
    ///   {#tasks}     inside a criteria row of a project: the tasks the criteria matched;
    ///                inside a project only: every task any criteria matched (by task ID);
    ///   {#marks}     inside a task: each report item, marking whether it matched the task.
    /// A template without {#projects} is written once per project (its tokens and rows are that
    /// project's); with {#projects} it is written once for the whole report.
    /// Tokens: report-name, report-type, run-date, status-date, filter, first-task, last-task,
    /// total-tasks, summary-tasks, non-summary-tasks, project-count, criteria-count, report-file
    /// (the report page, escaped for a link; task-sheet likewise);
    /// project-name, project-file, project-number; criteria-number, criteria-name,
    /// criteria-description, criteria-rationale, criteria-fix-recommendation, criteria-formula;
    /// score, score-color, score-rating, matched, matched-text, matched-link, task-sheet, total,
    /// percent, raw, additional-information, error-text; task-id, task-unique-id, task-name,
    /// task-duration (days), task-start, task-finish, task-predecessors, task-resources; mark.
    /// Values are HTML-encoded (matched-link is a link); unknown tokens are left as they are.
    /// With task sheets, each score that matched tasks gets a page listing them, which
    /// matched-link points to.
    /// </summary>
    public class HTMLReportBuilder
    {
        /// <summary>
        /// The page a task sheet is written from, filled like a template.
        /// </summary>
        public const string TaskSheetTemplate =
@"<!DOCTYPE html>
<html>
<head>
<meta charset=""utf-8"">
<title>{criteria-name} - {project-name}</title>
<style>
body { font-family: Arial, sans-serif; font-size: 10pt; }
table { border-collapse: collapse; }
th, td { border: 1px solid #C0C0C0; padding: 3px 6px; text-align: left; }
th { background-color: #E8EEF7; }
</style>
</head>
<body>
<p><a href=""{report-file}"">{report-name}</a></p>
<h2>{criteria-name}</h2>
<p>{project-name} &ndash; {matched-text}</p>
<p>{criteria-description}</p>
<table>
<tr><th>ID</th><th>Name</th><th>Duration (days)</th><th>Start</th><th>Finish</th><th>Predecessors</th><th>Resources</th></tr>
{#tasks}<tr><td>{task-id}</td><td>{task-name}</td><td>{task-duration}</td><td>{task-start}</td><td>{task-finish}</td><td>{task-predecessors}</td><td>{task-resources}</td></tr>
{/tasks}</table>
</body>
</html>
";

        /// <summary>
        /// A token is a lowercase letter followed by lowercase letters or hyphens. So "{#tasks}",
        /// "{/tasks}" and CSS rules such as "{ font-family: … }" are never taken as tokens.
        /// </summary>
        private static readonly Regex tokenPattern = new Regex(@"\{([a-z][a-z\-]*)\}", RegexOptions.Compiled);

        /// <summary>
        /// The report of the current run, read by the report-level tokens.
        /// </summary>
        private ReportOutput report;
        /// <summary>
        /// The report items in SortOrder. An item's index here gives criteria-number and its part
        /// of a task-sheet key.
        /// </summary>
        private List<ReportOutputItem> items;
        /// <summary>
        /// The report's projects in their given order. An index here gives project-number, the
        /// sheet key and the sheet's file number.
        /// </summary>
        private List<ExtractedTaskInformation> projects;
        /// <summary>
        /// File name of the page being written, so report-file on a task sheet links back to it.
        /// </summary>
        private string reportFile = "";
        /// <summary>
        /// Maps an "itemIndex:projectIndex" key to a task-sheet file name for the page being
        /// written; cleared before each page.
        /// </summary>
        private Dictionary<string, string> taskSheets = new Dictionary<string, string>();

        /// <summary>
        /// Only one message is kept, so a later problem overwrites an earlier one. With several
        /// missing additional files, the last one is reported.
        /// </summary>
        private string lastError = "";
        public string LastError
        {
            get { return lastError; }
        }

        /// <summary>
        /// Told what is being written, file by file.
        /// </summary>
        public event Action<string> Progress;

        /// <summary>
        /// Writes the report pages (and their task sheets) into outputDirectory, creating it when
        /// needed, and copies the additional files (the template's images) beside them. Returns
        /// one OutputDefinition per report page. A failure leaves LastError set; the pages written
        /// before it are still returned.
        /// </summary>
        public List<OutputDefinition> GenerateHTMLFiles(ReportOutput reportOutput, string templateFile, string outputDirectory, List<string> additionalFiles, bool createTaskSheets)
        {
            List<OutputDefinition> outputs = new List<OutputDefinition>();
            // Cleared at the start so a previous run's error does not remain.
            lastError = "";

            try
            {
                if (string.IsNullOrEmpty(outputDirectory))
                {
                    lastError = "No output directory defined.";
                    return outputs;
                }

                report = reportOutput;
                // OrderBy is stable, so items with equal SortOrder keep their input order.
                items = reportOutput.OutputItems.OrderBy(p => p.SortOrder).ToList();
                // A null project list is treated as empty, which ends the run just below.
                projects = reportOutput.ProjectKeys ?? new List<ExtractedTaskInformation>();
                if (projects.Count == 0)
                {
                    lastError = "The report has no projects.";
                    return outputs;
                }

                // Read before anything is written. A missing or unreadable template throws into
                // the catch below, which records its message.
                string template = File.ReadAllText(templateFile);
                Directory.CreateDirectory(outputDirectory);

                // Characters not allowed in file names become "_", so a report name "Weekly: A/B"
                // gives "Weekly_ A_B". With no report name, a template "Standard.htm" gives
                // "Standard".
                string baseName = SafeFileName(string.IsNullOrEmpty(reportOutput.ReportName) ? Path.GetFileNameWithoutExtension(templateFile) : reportOutput.ReportName);

                // One page for the whole report, or one per project.
                List<KeyValuePair<ExtractedTaskInformation, string>> pages = new List<KeyValuePair<ExtractedTaskInformation, string>>();
                // The check is a plain text search of the whole template, so "{#projects}"
                // anywhere, even nested in another block, selects the single whole-report page.
                if (template.Contains("{#projects}"))
                {
                    pages.Add(new KeyValuePair<ExtractedTaskInformation, string>(null, baseName + ".htm"));
                }
                else
                {
                    HashSet<string> used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    for (int p = 0; p < projects.Count; p++)
                    {
                        string pageName = baseName + " - " + SafeFileName(ProjectName(projects[p]));
                        // Names are compared ignoring case. For two projects both named "Plan",
                        // the second gets "Report - Plan (2).htm", numbered by its 1-based
                        // position. The suffixed name is recorded but not itself checked.
                        if (!used.Add(pageName))
                        {
                            pageName = pageName + " (" + (p + 1) + ")";
                            used.Add(pageName);
                        }
                        pages.Add(new KeyValuePair<ExtractedTaskInformation, string>(projects[p], pageName + ".htm"));
                    }
                }

                foreach (KeyValuePair<ExtractedTaskInformation, string> page in pages)
                {
                    reportFile = page.Value;
                    taskSheets.Clear();
                    // A null key marks the whole-report page, which covers every project.
                    List<ExtractedTaskInformation> pageProjects = page.Key == null ? projects : new List<ExtractedTaskInformation>() { page.Key };

                    // Sheet names are settled first, so the page links to them.
                    if (createTaskSheets)
                    {
                        foreach (ExtractedTaskInformation project in pageProjects)
                        {
                            for (int i = 0; i < items.Count; i++)
                            {
                                Score score = GetScore(items[i], project);
                                // Only a score with at least one matched task gets a sheet. For
                                // page "Report.htm", the first project and the third item, the
                                // sheet is "Report - Tasks 1-3.htm". The number uses the project's
                                // position in the full list, so per-project pages keep distinct
                                // numbers.
                                if (score != null && score.MatchedTasks.Count > 0)
                                    taskSheets[SheetKey(items[i], project)] = Path.GetFileNameWithoutExtension(page.Value) + " - Tasks " + (projects.IndexOf(project) + 1) + "-" + (i + 1) + ".htm";
                            }
                        }
                    }

                    OnProgress("Writing " + page.Value);
                    // The page is filled with its own project (null for the whole-report page) and
                    // no item or task. Its blocks supply those as they expand.
                    File.WriteAllText(Path.Combine(outputDirectory, page.Value), FillTemplate(template, page.Key, null, null));

                    foreach (ExtractedTaskInformation project in pageProjects)
                    {
                        foreach (ReportOutputItem item in items)
                        {
                            string sheet;
                            if (taskSheets.TryGetValue(SheetKey(item, project), out sheet))
                            {
                                OnProgress("Writing " + sheet);
                                // Each sheet is filled with both its project and its item, so the
                                // sheet template's {#tasks} lists exactly that score's matched
                                // tasks.
                                File.WriteAllText(Path.Combine(outputDirectory, sheet), FillTemplate(TaskSheetTemplate, project, item, null));
                            }
                        }
                    }

                    // One output per page. ProjectItem stays null for the whole-report page.
                    outputs.Add(new OutputDefinition()
                    {
                        DisplayName = page.Key == null ? baseName : ProjectName(page.Key),
                        HasOutputDisplay = false,
                        HasOutputFile = true,
                        OutputFileName = Path.Combine(outputDirectory, page.Value),
                        ProjectItem = page.Key == null ? null : page.Key.ProjectItem
                    });
                }

                if (additionalFiles != null)
                {
                    // A missing file is recorded and skipped so the others are still copied. Files
                    // are copied by name alone with overwrite, so two paths with the same file
                    // name leave the later one.
                    foreach (string file in additionalFiles.Where(p => !string.IsNullOrEmpty(p)))
                    {
                        if (!File.Exists(file))
                        {
                            lastError = "Unable to locate additional file " + file;
                            continue;
                        }
                        OnProgress("Copying " + Path.GetFileName(file));
                        File.Copy(file, Path.Combine(outputDirectory, Path.GetFileName(file)), true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the run here. Later pages, sheets and additional files are
                // not written, and files already written stay on disk.
                lastError = ex.Message;
            }

            return outputs;
        }

        /// <summary>
        /// Fills the blocks and tokens of a template for the given project, report item and task
        /// (each may be null, leaving its tokens empty).
        /// </summary>
        private string FillTemplate(string template, ExtractedTaskInformation project, ReportOutputItem item, TaskInformation task)
        {
            StringBuilder result = new StringBuilder();
            int position = 0;

            while (true)
            {
                // Blocks are found left to right. The end tag taken is the first matching one
                // after the opening tag, so a block cannot contain another block of the same name.
                int open = template.IndexOf("{#", position, StringComparison.Ordinal);
                if (open < 0)
                    break;

                int openEnd = template.IndexOf('}', open);
                if (openEnd < 0)
                    throw new FormatException("Unclosed block tag in the template.");
                // The name is whatever lies between "{#" and the next "}". An unknown name reaches
                // the default case below and throws.
                string name = template.Substring(open + 2, openEnd - open - 2);
                string endTag = "{/" + name + "}";
                int close = template.IndexOf(endTag, openEnd + 1, StringComparison.Ordinal);
                if (close < 0)
                    throw new FormatException("The template's block {#" + name + "} has no " + endTag + ".");

                // The text before the block gets its tokens filled with the context this call
                // received.
                result.Append(ReplaceTokens(template.Substring(position, open - position), project, item, task));
                string inner = template.Substring(openEnd + 1, close - openEnd - 1);

                switch (name)
                {
                    case "projects":
                        // Both {#projects} and {#scores} expand once per project of the whole
                        // report and keep the current item. Inside a criteria row they therefore
                        // yield that item's score for each project.
                        foreach (ExtractedTaskInformation p in projects)
                            result.Append(FillTemplate(inner, p, item, task));
                        break;
                    case "criteria":
                        foreach (ReportOutputItem i in items)
                            result.Append(FillTemplate(inner, project, i, task));
                        break;
                    case "scores":
                        foreach (ExtractedTaskInformation p in projects)
                            result.Append(FillTemplate(inner, p, item, task));
                        break;
                    case "tasks":
                        // GetTasks returns the current item's matched tasks, or, with no item,
                        // every task matched in the project.
                        foreach (TaskInformation t in GetTasks(project, item))
                            result.Append(FillTemplate(inner, project, item, t));
                        break;
                    case "marks":
                        // Like {#criteria}, but inside a task, so each item's row can test that
                        // task with the mark token.
                        foreach (ReportOutputItem i in items)
                            result.Append(FillTemplate(inner, project, i, task));
                        break;
                    default:
                        throw new FormatException("Unknown template block {#" + name + "}.");
                }

                // Scanning resumes after the end tag; the inner text has already been expanded.
                position = close + endTag.Length;
            }

            // The text after the last block, or the whole template when it has no blocks.
            result.Append(ReplaceTokens(template.Substring(position), project, item, task));
            return result.ToString();
        }

        private string ReplaceTokens(string text, ExtractedTaskInformation project, ReportOutputItem item, TaskInformation task)
        {
            return tokenPattern.Replace(text, match =>
            {
                string value = GetTokenValue(match.Groups[1].Value, project, item, task);
                // A null value means the name is not a token, so it is written back as it stood.
                // "{color}" in a template stays "{color}".
                if (value == null)
                    return match.Value;
                // matched-link returns ready HTML whose parts GetTokenValue has already encoded.
                // Every other value is HTML-encoded exactly once here.
                return match.Groups[1].Value == "matched-link" ? value : WebUtility.HtmlEncode(value);
            });
        }

        /// <summary>
        /// The value of a token, or null for a name that is not a token.
        /// </summary>
        private string GetTokenValue(string token, ExtractedTaskInformation project, ReportOutputItem item, TaskInformation task)
        {
            Criteria criteria = item == null ? null : item.Criteria;
            Score score = GetScore(item, project);
            // The rendered score needs both a score and a criteria, so outside a criteria row or
            // for a project with no score, the score tokens fall back to their empty values.
            RenderedScore rendered = (score != null && criteria != null) ? RenderedScore.FromScoreAndCriteria(score, criteria, item.SortOrder) : null;

            switch (token)
            {
                // report
                case "report-name": return report.ReportName ?? "";
                case "report-type": return report.ReportTypeId ?? "";
                case "run-date": return report.RunDate.ToString("g");
                // DateTime.MinValue counts as no status date. task-start and task-finish follow
                // the same rule.
                case "status-date": return report.StatusDate == DateTime.MinValue ? "" : report.StatusDate.ToString("d");
                case "filter": return report.Filter ?? "";
                case "first-task": return report.FirstTaskName ?? "";
                case "last-task": return report.LastTaskName ?? "";
                case "total-tasks": return report.TotalTasks.ToString();
                case "summary-tasks": return report.SummaryTasks.ToString();
                case "non-summary-tasks": return report.NonSummaryTasks.ToString();
                case "project-count": return projects.Count.ToString();
                case "criteria-count": return items.Count.ToString();
                // Escaped for use in a link: "Report - Plan.htm" becomes "Report%20-%20Plan.htm".
                case "report-file": return Uri.EscapeDataString(reportFile);

                // project
                case "project-name": return project == null ? "" : ProjectName(project);
                case "project-file": return project == null || project.ProjectItemData == null ? "" : project.ProjectItemData.Name ?? "";
                // project-number and criteria-number are 1-based positions in the full project and
                // item lists.
                case "project-number": return project == null ? "" : (projects.IndexOf(project) + 1).ToString();

                // criteria
                case "criteria-number": return item == null ? "" : (items.IndexOf(item) + 1).ToString();
                case "criteria-name": return criteria == null ? "" : criteria.Name ?? "";
                case "criteria-description": return criteria == null ? "" : criteria.Description ?? "";
                case "criteria-rationale": return criteria == null ? "" : criteria.Rationale ?? "";
                case "criteria-fix-recommendation": return criteria == null ? "" : criteria.FixRecommendation ?? "";
                case "criteria-formula": return criteria == null ? "" : criteria.Formula ?? "";

                // score of the criteria for the project
                case "score": return rendered == null ? "" : rendered.ScoreText ?? "";
                // Falls back to "Transparent" rather than empty, so a style attribute built from
                // it still receives a color name.
                case "score-color": return rendered == null ? "Transparent" : rendered.ScoreColor;
                case "score-rating": return rendered == null ? "" : Rating(rendered);
                case "matched": return score == null ? "" : score.Matched.ToString();
                case "matched-text": return rendered == null ? "" : rendered.MatchedText;
                case "task-sheet": return Uri.EscapeDataString(TaskSheet(item, project));
                case "matched-link":
                    if (rendered == null)
                        return "";
                    string sheet = TaskSheet(item, project);
                    if (sheet.Length == 0)
                        return WebUtility.HtmlEncode(rendered.MatchedText);
                    // The sheet name is URL-escaped and then HTML-encoded for the href, and the
                    // text is HTML-encoded. ReplaceTokens leaves this token's value unencoded.
                    return "<a href=\"" + WebUtility.HtmlEncode(Uri.EscapeDataString(sheet)) + "\">" + WebUtility.HtmlEncode(rendered.MatchedText) + "</a>";
                case "total": return score == null ? "" : score.Total.ToString();
                // percent is formatted with one decimal and raw with two, using the current
                // culture's number format.
                case "percent": return score == null ? "" : score.Percent.ToString("F1");
                case "raw": return score == null ? "" : score.Raw.ToString("F2");
                case "additional-information": return score == null ? "" : score.AdditionalInformation ?? "";
                case "error-text": return score == null ? "" : score.ErrorText ?? "";

                // task
                case "task-id": return task == null ? "" : task.TaskId ?? "";
                case "task-unique-id": return task == null ? "" : task.UniqueIdentifier ?? "";
                case "task-name": return task == null ? "" : task.TaskName ?? "";
                case "task-duration": return task == null ? "" : task.DurationInDays().ToString("F1");
                case "task-start": return task == null || task.StartDate == DateTime.MinValue ? "" : task.StartDate.ToString("d");
                case "task-finish": return task == null || task.FinishDate == DateTime.MinValue ? "" : task.FinishDate.ToString("d");
                case "task-predecessors": return task == null ? "" : task.Predecessors ?? "";
                case "task-resources": return task == null ? "" : task.ResourceNames ?? "";
                // Writes "X" when the current item's score matched the current task, as decided by
                // IsMatched.
                case "mark": return task != null && score != null && IsMatched(score, task) ? "X" : "";
            }

            return null;
        }

        private static string Rating(RenderedScore rendered)
        {
            // Gray is tested first, so an unscored rendering reads "Not scored" whatever else it
            // reports.
            if (rendered.IsGray) return "Not scored";
            if (rendered.IsGreen) return "Green";
            if (rendered.IsYellow) return "Yellow";
            if (rendered.IsRed) return "Red";
            return "";
        }

        private static Score GetScore(ReportOutputItem item, ExtractedTaskInformation project)
        {
            Score score = null;
            // Returns null when the item, the project, the item's score map or the project's entry
            // in it is missing. Callers treat null as "no score".
            if (item != null && project != null && item.Score != null)
                item.Score.TryGetValue(project, out score);
            return score;
        }

        /// <summary>
        /// The tasks a criteria matched in a project; without a criteria, the tasks any criteria
        /// matched there, once each, by task ID.
        /// </summary>
        private IEnumerable<TaskInformation> GetTasks(ExtractedTaskInformation project, ReportOutputItem item)
        {
            if (item != null)
            {
                Score score = GetScore(item, project);
                // A single item's matched tasks are returned in their stored order; only the
                // combined list below is sorted.
                return score == null ? new List<TaskInformation>() : score.MatchedTasks;
            }

            List<TaskInformation> tasks = new List<TaskInformation>();
            HashSet<string> seen = new HashSet<string>();
            foreach (ReportOutputItem i in items)
            {
                Score score = GetScore(i, project);
                if (score == null)
                    continue;
                foreach (TaskInformation t in score.MatchedTasks)
                    if (seen.Add(t.UniqueIdentifier ?? t.TaskId ?? t.TaskName ?? ""))
                        tasks.Add(t);
            }

            // Sorted by TaskId as a number, with non-numeric IDs after all numeric ones. "10", "2"
            // and "A" come out as 2, 10, A. The stable sort keeps tasks of equal key in first-seen
            // order.
            return tasks.OrderBy(p => { long id; return long.TryParse(p.TaskId, out id) ? id : long.MaxValue; }).ToList();
        }

        private static bool IsMatched(Score score, TaskInformation task)
        {
            // The task is matched if it is in MatchedTasks. Failing that, it is matched when its
            // unique identifier appears in MatchedIds or on any matched task.
            if (score.MatchedTasks.Contains(task))
                return true;
            return task.UniqueIdentifier != null &&
                (score.MatchedIds.Contains(task.UniqueIdentifier) || score.MatchedTasks.Any(p => p.UniqueIdentifier == task.UniqueIdentifier));
        }

        private string TaskSheet(ReportOutputItem item, ExtractedTaskInformation project)
        {
            string sheet;
            // An empty string means "no sheet", which matched-link tests by length.
            if (item == null || project == null || !taskSheets.TryGetValue(SheetKey(item, project), out sheet))
                return "";
            return sheet;
        }

        private string SheetKey(ReportOutputItem item, ExtractedTaskInformation project)
        {
            // The key is built from list positions, so item 2 with project 0 gives "2:0". An
            // object not in the lists would give index -1.
            return items.IndexOf(item) + ":" + projects.IndexOf(project);
        }

        private static string ProjectName(ExtractedTaskInformation project)
        {
            return ReportUtils.GetDisplayName(project.TaskProviderId, project.ProjectItemData, true);
        }

        private static string SafeFileName(string name)
        {
            // Both the platform's invalid file-name characters and a fixed set of reserved ones
            // become "_". The result is trimmed, so " Plan? " gives "Plan_".
            foreach (char c in Path.GetInvalidFileNameChars().Concat(new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }))
                name = name.Replace(c, '_');
            return name.Trim();
        }

        private void OnProgress(string message)
        {
            // Without a subscriber, progress messages are dropped.
            if (Progress != null)
                Progress(message);
        }
    }
}
