/*
 * Runs the analysis end to end: it builds project and report sets from sample schedule files,
 * scores them against criteria, and checks counts, matched task ids and the HTML the report
 * templates render from the result. Scoring returns null on failure and leaves the reason in
 * LastError, which the tests use as their assertion message. xUnit builds a new instance for each
 * test, so the constructor gives every test its own temporary Globals.AppDataFolder and a freshly
 * saved two-criterion library at Analysis.CriteriaLibraryFile. Dispose deletes both afterwards.
 * Tests that call Score load that library, so its order (milestones first, EV method second)
 * decides which OutputItems index each assertion reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;
using Xunit;

namespace GALDEVIO.Tests.Analyzer
{
    using Criteria = GALDEVIOCommon.Objects.Criteria;
    using HTMLReportBuilder = global::Renderers.HTMLReportBuilder;

    public class AnalysisTests : IDisposable
    {
        /// <summary>
        /// Wraps a registered plug-in criterion in a Criteria named by the plug-in's own
        /// CriteriaName(). The same id string is used as both CriteriaId and FilterId.
        /// </summary>
        static Criteria PlugIn(string id)
        {
            ISPACriteria plugin = CriteriaPluginManager.Instance.GetCriteriaById(id);
            // BelrovelLibrary as the scoring source makes the engine score this criterion with the
            // plug-in found by CriteriaId.
            return new Criteria { Name = plugin.CriteriaName(), CriteriaId = id, FilterId = id, ScoringSource = ScoringSource.BelrovelLibrary };
        }

        [Fact]
        public void ScoringTheSampleBuildsOneOutputItemPerReportRow()
        {
            var criteria = new List<Criteria>
            {
                PlugIn("{8B0874BA-4695-4815-867D-43648423BEE7}"), // milestones: 4 and 11 of the 11 tasks
                PlugIn("{8D2852AE-4DC5-45e5-BE00-305AA31D00D9}"), // missing successors: 10 and 11 of the 8 unfinished non-summaries
                PlugIn("{DAFC5796-91F5-4409-9BB8-D9B29874AEFE}")  // no baseline: 8 of the same 8
            };
            var analysis = new Analysis();
            ProjectSetItem projectSet = Analysis.CreateProjectSet(TestFiles.Sample, Globals.ProjectTaskProviderId);
            // The same criteria list goes into the report set and into Score, so every scored
            // criterion is also reported.
            ReportSetItem reportSet = Analysis.CreateReportSet("Scorecard", InternalReportType.SimpleList.ToString(), criteria);

            ReportOutput output = analysis.Score(projectSet, reportSet, criteria, null);

            Assert.True(output != null, analysis.LastError);
            Assert.Equal("SimpleList", output.ReportTypeId);
            Assert.Equal(new DateTime(2026, 3, 27, 17, 0, 0), output.StatusDate);
            // The sample has 11 tasks, 2 of them summaries. The milestone criterion counts against
            // all 11, while the other two count against the 8 unfinished non-summary tasks.
            Assert.Equal(11, output.TotalTasks);
            Assert.Equal(2, output.SummaryTasks);
            // The set holds one file, so there is exactly one project key, and it indexes each
            // output item's Score dictionary.
            ExtractedTaskInformation project = Assert.Single(output.ProjectKeys);
            // Ordering by SortOrder returns the criteria in the order they were placed in the
            // report set.
            Assert.Equal(criteria, output.OutputItems.OrderBy(p => p.SortOrder).Select(p => p.Criteria));
            // Matched/Total per criterion: tasks 4 and 11 are milestones (2/11), 10 and 11 lack
            // successors (2/8), and 8 lacks a baseline (1/8).
            Assert.Equal(new[] { "2/11", "2/8", "1/8" }, output.OutputItems.Select(p => p.Score[project].Matched + "/" + p.Score[project].Total));
            // Matched ids carry a qualifier that ends in '|'. Keeping the text after the last '|'
            // leaves the bare unique id, so a value ending in "|8" becomes "8".
            Assert.Equal(new[] { "8" }, output.OutputItems[2].Score[project].MatchedIds.Select(id => id.Substring(id.LastIndexOf('|') + 1)));
        }

        /// <summary>
        /// Data files are resolved from TestFiles.Root, so the tests do not depend on the working
        /// directory.
        /// </summary>
        static string Data(string file) => Path.Combine(TestFiles.Root, "tests", "GALDEVIO.Tests", "Analyzer", "Data", file);

        /// <summary>
        /// Scores the given files against the whole saved library, using a report set whose name
        /// and type are both reportType. Each file path serves as both friendly name and identifier
        /// of its history item, and a null result fails the test with LastError.
        /// </summary>
        static ReportOutput Score(string reportType, params string[] files)
        {
            var analysis = new Analysis();
            List<Criteria> library = analysis.LoadCriteriaLibrary();
            ProjectSetItem projectSet = Analysis.CreateProjectSet(files.Select(f => new ProjectHistoryItem { FriendlyName = Data(f), ProjectIdentifier = Data(f), TaskProviderId = Globals.ProjectTaskProviderId }).ToList());
            ReportOutput output = analysis.Score(projectSet, Analysis.CreateReportSet(reportType, reportType, library), library, null);
            Assert.True(output != null, analysis.LastError);
            return output;
        }

        /// <summary>
        /// Renders the output into a unique temporary folder, expects exactly one page, and reads
        /// it with line endings normalised to "\n" so the Contains checks match on any platform.
        /// The folder is deleted before the HTML is returned.
        /// </summary>
        static string Html(ReportOutput output, string template)
        {
            string folder = Path.Combine(Path.GetTempPath(), "analysis-" + Guid.NewGuid().ToString("N"));
            // For "Matrix" this resolves to
            // Renderers/Templates/Matrix/Web/Matrix-Report-Template-Style-1.htm.
            template = Path.Combine(TestFiles.Root, "Renderers", "Templates", template, "Web", template + "-Report-Template-Style-1.htm");
            var builder = new HTMLReportBuilder();
            List<OutputDefinition> pages = builder.GenerateHTMLFiles(output, template, folder, null, false);
            // An empty LastError is the builder's success signal.
            Assert.True(builder.LastError == "", builder.LastError);
            string html = File.ReadAllText(Assert.Single(pages).OutputFileName).Replace("\r\n", "\n");
            Directory.Delete(folder, true);
            return html;
        }

        /// <summary>
        /// A fresh library, saved as the Criteria Manager saves it: the milestones criterion, and
        /// the EV method criterion (0/100 and longer than 5 days) made as New makes it, its inputs
        /// pointed at the file's Text5, Flag1 and Flag2 (in the test files Text5 holds the method).
        /// </summary>
        public AnalysisTests()
        {
            // Directory.CreateDirectory returns the DirectoryInfo, whose full path becomes the
            // data folder for this test instance.
            Globals.AppDataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "analysis-tests-" + Guid.NewGuid().ToString("N"))).FullName;
            ITaskProvider provider = TaskProviderPluginManager.Instance.GetTaskProviderById(Globals.ProjectTaskProviderId);
            Criteria milestones = CriteriaPluginManager.Instance.CreateCriteria(CriteriaPluginManager.Instance.GetCriteriaById("{8B0874BA-4695-4815-867D-43648423BEE7}"));
            Criteria evMethod = CriteriaPluginManager.Instance.CreateCriteria(CriteriaPluginManager.Instance.GetCriteriaById("{835716EF-AE24-4918-B2B2-2E2D4C856708}"));
            string[] fields = { "Text5", "Flag1", "Flag2" };
            for (int i = 0; i < fields.Length; i++)
            {
                // The first three inputs of the EV criterion are pointed, in order, at Text5,
                // Flag1 and Flag2 through InputValue, with FieldDef cleared. Single throws unless
                // the provider lists exactly one custom field with each name.
                evMethod.CriteriaInputs[i].FieldDef = null;
                evMethod.CriteriaInputs[i].InputValue = provider.GetCustomFields().Single(f => f.Name == fields[i]);
            }
            // Save needs the library's folder to exist, and it does not yet exist in a fresh data
            // folder.
            Directory.CreateDirectory(Path.GetDirectoryName(Analysis.CriteriaLibraryFile));
            new CriteriaFileManager().Save(new List<Criteria> { milestones, evMethod }, Analysis.CriteriaLibraryFile);
        }

        public void Dispose()
        {
            // Both deletes are recursive; the library folder is removed first, then the data
            // folder.
            Directory.Delete(Path.GetDirectoryName(Analysis.CriteriaLibraryFile), true);
            Directory.Delete(Globals.AppDataFolder, true);
        }

        [Fact]
        public void AnEarnedValueCriterionReadsTheFieldsItsSavedInputsName()
        {
            // Scoring the whole library puts milestones at OutputItems[0] and the EV method at
            // OutputItems[1].
            ReportOutput output = Score("SimpleList", "Plant.xml");

            // Foundation (10 days) and Fit-out (6 days) are 0/100 and longer than 5 days; Walls is
            // only 5 days, Roof 50/50 and Handover a milestone: 2 of the 5 tasks.
            Score score = output.OutputItems[1].Score.Values.Single();
            Assert.Equal("2/5", score.Matched + "/" + score.Total);
            Assert.Equal(new[] { "1", "4" }, score.MatchedIds);
        }

        [Fact]
        public void AMatrixMarksEachMatchedTaskUnderItsCriteria()
        {
            // One row per matched task, with one column per library criterion in library order:
            // Handover is marked under milestones, Foundation and Fit-out under the EV method.
            string html = Html(Score("Matrix", "Plant.xml"), "Matrix");

            Assert.Contains("<tr><td>1</td><td>Foundation</td><td class=\"mark\"></td><td class=\"mark\">X</td></tr>\n" +
                "<tr><td>4</td><td>Fit-out</td><td class=\"mark\"></td><td class=\"mark\">X</td></tr>\n" +
                "<tr><td>5</td><td>Handover</td><td class=\"mark\">X</td><td class=\"mark\"></td></tr>\n</table>", html);
        }

        [Fact]
        public void AComparisonScoresEachProjectOfTheSet()
        {
            // Each project in the set gets its own column in the order given, and the header shows
            // only the file's base name ("Plant" for the full path to Plant.xml).
            string html = Html(Score("Comparison", "Plant.xml", "Depot.xml"), "Comparison");

            Assert.Contains("<tr><th>Criteria</th><th>Plant</th><th>Depot</th></tr>", html);
            // Milestones, lower is better up to 20%: Plant 1 of 5 (green), Depot 2 of 3 (red). The
            // EV method passes only with no match: Plant 2 (red), Depot none (green).
            Assert.Contains("<tr><td>Milestone Tasks</td><td style=\"border-left: 8px solid #4CAF50\">20.0% (1 task)</td><td style=\"border-left: 8px solid #E53935\">66.7% (2 tasks)</td></tr>", html);
            // Only the tail of the EV row is matched, starting from the end of its name.
            Assert.Contains("Days</td><td style=\"border-left: 8px solid #E53935\">Non Compliant (2 tasks)</td><td style=\"border-left: 8px solid #4CAF50\">Compliant (0 tasks)</td></tr>", html);
        }

        [Fact]
        public void TheProjectHistoryListsTheNewestProjectFirst()
        {
            // An empty criteria list is enough here, since only the saved sets matter.
            ReportSetItem reportSet = Analysis.CreateReportSet("Scorecard", "SimpleList", new List<Criteria>());
            // Plant is saved twice. History keeps it once, at the front, because it was saved
            // last.
            foreach (string file in new[] { "Plant.xml", "Depot.xml", "Plant.xml" })
            {
                Analysis.SaveSets(Analysis.CreateProjectSet(Data(file), Globals.ProjectTaskProviderId), reportSet);
            }

            Assert.Equal(new[] { Data("Plant.xml"), Data("Depot.xml") }, Analysis.LoadProjectHistory().Select(p => p.FriendlyName));
        }

        [Fact]
        public void AMissingProjectFileGivesNoOutputAndTheReason()
        {
            var criteria = new List<Criteria> { PlugIn("{8B0874BA-4695-4815-867D-43648423BEE7}") };
            var analysis = new Analysis();

            // The path does not exist, so the file cannot be read.
            ReportOutput output = analysis.Score(Analysis.CreateProjectSet("/no/such/plan.xml", Globals.ProjectTaskProviderId),
                Analysis.CreateReportSet("Scorecard", InternalReportType.SimpleList.ToString(), criteria), criteria, null);

            // A failed read gives no output, and LastError contains the file name.
            Assert.Null(output);
            Assert.Contains("plan.xml", analysis.LastError);
        }
    }
}
