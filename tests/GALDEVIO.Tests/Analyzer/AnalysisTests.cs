using System;
using System.Collections.Generic;
using System.Linq;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;
using Xunit;

namespace GALDEVIO.Tests.Analyzer
{
    using Criteria = GALDEVIOCommon.Objects.Criteria;

    public class AnalysisTests
    {
        static Criteria PlugIn(string id)
        {
            ISPACriteria plugin = CriteriaPluginManager.Instance.GetCriteriaById(id);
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
            ReportSetItem reportSet = Analysis.CreateReportSet("Scorecard", InternalReportType.SimpleList.ToString(), criteria);

            ReportOutput output = analysis.Score(projectSet, reportSet, criteria, null);

            Assert.True(output != null, analysis.LastError);
            Assert.Equal("SimpleList", output.ReportTypeId);
            Assert.Equal(new DateTime(2026, 3, 27, 17, 0, 0), output.StatusDate);
            Assert.Equal(11, output.TotalTasks);
            Assert.Equal(2, output.SummaryTasks);
            ExtractedTaskInformation project = Assert.Single(output.ProjectKeys);
            Assert.Equal(criteria, output.OutputItems.OrderBy(p => p.SortOrder).Select(p => p.Criteria));
            Assert.Equal(new[] { "2/11", "2/8", "1/8" }, output.OutputItems.Select(p => p.Score[project].Matched + "/" + p.Score[project].Total));
            Assert.Equal(new[] { "8" }, output.OutputItems[2].Score[project].MatchedIds.Select(id => id.Substring(id.LastIndexOf('|') + 1)));
        }

        [Fact]
        public void AMissingProjectFileGivesNoOutputAndTheReason()
        {
            var criteria = new List<Criteria> { PlugIn("{8B0874BA-4695-4815-867D-43648423BEE7}") };
            var analysis = new Analysis();

            ReportOutput output = analysis.Score(Analysis.CreateProjectSet("/no/such/plan.xml", Globals.ProjectTaskProviderId),
                Analysis.CreateReportSet("Scorecard", InternalReportType.SimpleList.ToString(), criteria), criteria, null);

            Assert.Null(output);
            Assert.Contains("plan.xml", analysis.LastError);
        }
    }
}
