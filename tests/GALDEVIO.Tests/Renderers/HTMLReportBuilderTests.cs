/*
 * Drives HTMLReportBuilder.GenerateHTMLFiles and checks the pages it returns, the HTML it writes
 * and its LastError. The input is a hand-built report with two criteria, rendered through the
 * checkout's Simple List, Comparison and Matrix templates and through a template with an unclosed
 * block. xUnit makes a new instance for each test, so each test writes to its own temp folder, and
 * Dispose deletes that folder afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using Renderers;
using Xunit;

namespace GALDEVIO.Tests.Renderers
{
    using Criteria = GALDEVIOCommon.Objects.Criteria;

    public class HTMLReportBuilderTests : IDisposable
    {
        /// <summary>
        /// The folder is not created here. Dispose removes it only when it exists, which covers a
        /// test that wrote nothing.
        /// </summary>
        private readonly string output = Path.Combine(Path.GetTempPath(), "renderers-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(output))
                Directory.Delete(output, true);
        }

        private static string Template(string report, string file)
        {
            // Templates are found under Renderers/Templates/<report>/Web in the checkout root.
            return Path.Combine(TestFiles.Root, "Renderers", "Templates", report, "Web", file);
        }

        private static ExtractedTaskInformation Project(string path)
        {
            // The project's Name is a file path. Pages take their display and file names from its
            // file name without extension, so C:\Plans\Bridge.mpp becomes Bridge.
            return new ExtractedTaskInformation { TaskProviderId = "none", ProjectItemData = new ProjectItemData { Name = path } };
        }

        private static TaskInformation Task(string id, string name)
        {
            // UniqueIdentifier differs from TaskId by its "u" prefix, so a page showing "7" is
            // showing TaskId.
            return new TaskInformation { TaskId = id, UniqueIdentifier = "u" + id, TaskName = name };
        }

        // "Open Ends" (sort 2, higher is better) scores 80% with tasks 7 and 5 in Bridge, 20% in
        // Tunnel; "High Float" (sort 1, lower is better) scores 80% with none matched.
        private static ReportOutput Report(params ExtractedTaskInformation[] projects)
        {
            var openEnds = new ReportOutputItem { SortOrder = 2, Criteria = new Criteria { Name = "Open Ends" }, Score = new SerializableDictionary<ExtractedTaskInformation, Score>() };
            var highFloat = new ReportOutputItem { SortOrder = 1, Criteria = new Criteria { Name = "High Float", Grading = GradingType.LowerIsBetter }, Score = new SerializableDictionary<ExtractedTaskInformation, Score>() };
            foreach (var project in projects)
            {
                // Reference equality with projects[0] picks the first project: it alone gets 80%
                // and two matched tasks, and every other project gets 20% with none.
                var score = new Score { Percent = project == projects[0] ? 80 : 20 };
                if (project == projects[0])
                {
                    score.Matched = 2;
                    // The angle brackets in "Cure <slab>" check that the task sheet HTML-encodes
                    // task names.
                    score.MatchedTasks.AddRange(new[] { Task("7", "Cure <slab>"), Task("5", "Pour deck") });
                }
                openEnds.Score[project] = score;
                highFloat.Score[project] = new Score { Percent = 80 };
            }
            // ProjectKeys fixes the project order, which the comparison page uses for its columns.
            return new ReportOutput { ReportName = "Weekly Check", ProjectKeys = projects.ToList(), OutputItems = new List<ReportOutputItem> { openEnds, highFloat } };
        }

        [Fact]
        public void ASimpleListIsWrittenPerProjectWithItsTaskSheetsAndImages()
        {
            var images = new List<string> { Template("Simple List", "ScorecardTemplate_Top-Style-1.png"), Template("Simple List", "ScorecardTemplate_Bottom-Style-1.png") };
            var builder = new HTMLReportBuilder();

            // With one project the Simple List yields one page, plus a task sheet for each
            // criterion that has matched tasks.
            List<OutputDefinition> pages = builder.GenerateHTMLFiles(Report(Project(@"C:\Plans\Bridge.mpp")), Template("Simple List", "Simple-List-Report-Template-Style-1.htm"), output, images, true);

            // An empty LastError, not null, marks a run without errors.
            Assert.Equal("", builder.LastError);
            OutputDefinition page = Assert.Single(pages);
            Assert.Equal("Bridge", page.DisplayName);
            Assert.Equal(Path.Combine(output, "Weekly Check - Bridge.htm"), page.OutputFileName);
            string html = File.ReadAllText(page.OutputFileName);
            Assert.Contains("<h1>Weekly Check</h1>", html);
            Assert.Contains(@"<b>Bridge</b> (C:\Plans\Bridge.mpp)", html);
            // High Float is lower-is-better, so its 80% is red while Open Ends' 80% is green. With
            // no matched tasks the count is plain text, not a link.
            Assert.Contains("<td class=\"color\" style=\"background-color: #E53935\" title=\"Red\"></td><td>High Float</td><td>80.0%</td><td>(0 tasks)</td>", html);
            // The link's spaces are escaped as %20, and the sheet is named for the range of tasks
            // it holds, 1-2.
            Assert.Contains("<td class=\"color\" style=\"background-color: #4CAF50\" title=\"Green\"></td><td>Open Ends</td><td>80.0%</td><td><a href=\"Weekly%20Check%20-%20Bridge%20-%20Tasks%201-2.htm\">(2 tasks)</a></td>", html);
            string sheet = File.ReadAllText(Path.Combine(output, "Weekly Check - Bridge - Tasks 1-2.htm"));
            Assert.Contains("<td>7</td><td>Cure &lt;slab&gt;</td>", sheet);
            Assert.Contains("<td>5</td><td>Pour deck</td>", sheet);
            // Four files in all: the project page, its one task sheet and the two images copied
            // into the folder.
            Assert.Equal(3 + 1, Directory.GetFiles(output).Length);
            Assert.True(File.Exists(Path.Combine(output, "ScorecardTemplate_Top-Style-1.png")));
        }

        [Fact]
        public void AComparisonIsOnePageWithAColumnPerProject()
        {
            var pages = new HTMLReportBuilder().GenerateHTMLFiles(Report(Project(@"C:\Plans\Bridge.mpp"), Project(@"C:\Plans\Tunnel.mpp")),
                Template("Comparison", "Comparison-Report-Template-Style-1.htm"), output, null, false);

            OutputDefinition page = Assert.Single(pages);
            Assert.Equal("Weekly Check", page.DisplayName);
            string html = File.ReadAllText(page.OutputFileName);
            Assert.Contains("<tr><th>Criteria</th><th>Bridge</th><th>Tunnel</th></tr>", html);
            // Each project's cell has its own colour border under Open Ends: Bridge's 80% is green
            // and Tunnel's 20% is red.
            Assert.Contains("<tr><td>Open Ends</td><td style=\"border-left: 8px solid #4CAF50\">80.0% (2 tasks)</td><td style=\"border-left: 8px solid #E53935\">20.0% (0 tasks)</td></tr>", html);
        }

        [Fact]
        public void AMatrixListsTheMatchedTasksByIdAndMarksTheirCriteria()
        {
            var pages = new HTMLReportBuilder().GenerateHTMLFiles(Report(Project(@"C:\Plans\Bridge.mpp")),
                Template("Matrix", "Matrix-Report-Template-Style-1.htm"), output, null, false);

            string html = File.ReadAllText(Assert.Single(pages).OutputFileName);
            // Rows come out by task id, 5 before 7, although the tasks were added as 7 then 5. For
            // Pour deck only the second mark column holds X, consistent with High Float (sort 1)
            // coming before Open Ends (sort 2). Line endings are normalized first, since the
            // template may use CRLF.
            Assert.Contains("<tr><td>5</td><td>Pour deck</td><td class=\"mark\"></td><td class=\"mark\">X</td></tr>\n<tr><td>7</td>", html.Replace("\r\n", "\n"));
        }

        [Fact]
        public void ABlockWithoutItsEndIsReported()
        {
            string template = output + "-template.htm";
            // The block is opened but never closed, which makes the template invalid.
            File.WriteAllText(template, "<table>{#criteria}<tr><td>{criteria-name}</td></tr></table>");
            var builder = new HTMLReportBuilder();

            List<OutputDefinition> pages = builder.GenerateHTMLFiles(Report(Project("Bridge.mpp")), template, output, null, false);

            // The template lies beside the output folder, not in it, so Dispose would not remove
            // it; deleting it before the asserts keeps a failed assert from leaving it behind.
            File.Delete(template);
            // An invalid template writes no pages, and LastError names the unclosed block.
            Assert.Empty(pages);
            Assert.Equal("The template's block {#criteria} has no {/criteria}.", builder.LastError);
        }
    }
}
