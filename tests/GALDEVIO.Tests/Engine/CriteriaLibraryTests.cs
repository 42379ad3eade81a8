/*
 * Round-trips criteria libraries through CriteriaFileManager and checks ValidateCriteria. It
 * covers a library written by Save and read back by Open, an older XML layout with grading and
 * filter names held in child elements, and a set of faulty criteria whose messages are checked.
 * Open fills a list passed by ref and reports success as a bool.
 */
using System.Collections.Generic;
using System.IO;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal.Objects;
using Xunit;

namespace GALDEVIO.Tests.Engine
{
    using Criteria = GALDEVIOCommon.Objects.Criteria;

    public class CriteriaLibraryTests
    {
        [Fact]
        public void SavedLibraryReadsBackWithPrerequisites()
        {
            // A new Criteria already carries a FilterId, and the prerequisite added to main refers
            // to it.
            var prereq = new Criteria { Name = "Milestones", ScoringSource = ScoringSource.BelrovelLibrary, CriteriaId = "{8B0874BA-4695-4815-867D-43648423BEE7}" };
            var main = new Criteria { Name = "Long tasks", ScoringSource = ScoringSource.CustomGALDEVIOFilters, Grading = GradingType.LowerIsBetter, LeftValue = 5, MiddleValue = 10 };
            main.CustomFilterID = "6f1c2a10-0000-4000-8000-000000000001";
            main.PrerequisiteCriteria.Add(new PrerequisiteCriteriaItem { FilterId = prereq.FilterId, IsEqual = true, ScoreCardColor = ScorecardColors.ScorecardGreen });
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            var manager = new CriteriaFileManager();
            manager.Save(new List<Criteria> { prereq, main }, file);
            var read = new List<Criteria>();
            // Open fills the list in file order.
            manager.Open(ref read, file);

            Assert.Equal(2, read.Count);
            Assert.Equal(new[] { "Milestones", "Long tasks" }, new[] { read[0].Name, read[1].Name });
            Assert.Equal(prereq.CriteriaId, read[0].CriteriaId);
            Assert.Equal(main.FilterId, read[1].FilterId);
            Assert.Equal(GradingType.LowerIsBetter, read[1].Grading);
            Assert.Equal(10, read[1].MiddleValue);
            Assert.Equal(main.CustomFilterID, read[1].CustomFilterID);
            var p = Assert.Single(read[1].PrerequisiteCriteria);
            // The prerequisite keeps its target id, its equality flag and its colour.
            Assert.Equal((prereq.FilterId, true, ScorecardColors.ScorecardGreen), (p.FilterId, p.IsEqual, p.ScoreCardColor));
            // The reloaded pair is consistent, so validation returns no messages.
            Assert.Empty(CriteriaFileManager.ValidateCriteria(read));
        }

        [Fact]
        public void LegacyLibraryIsParsedByHand()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The first criterion sets every attribute; the second leaves out the ids and uses
            // HigherIsBetter; the third has a Grading with no type.
            File.WriteAllText(file,
                "<CriteriaLibrary>" +
                "<Criteria name=\"Missing logic\" description=\"Tasks without links\" criteriaId=\"c-1\" ScoreType=\"\" CountOnly=\"true\" FilterId=\"f-1\">" +
                "<Filter name=\"GALDEVIO: No Logic\" /><AllFilter name=\"All Tasks\" />" +
                "<Grading type=\"LowerIsBetter\" left=\"5\" middle=\"10\" end=\"3\" />" +
                "</Criteria>" +
                "<Criteria name=\"Percent\" CountOnly=\"false\" ScoreType=\"\"><Grading type=\"HigherIsBetter\" left=\"25\" middle=\"75\" /></Criteria>" +
                "<Criteria name=\"Centered\"><Grading left=\"50\" middle=\"10\" /></Criteria>" +
                "</CriteriaLibrary>");

            var read = new List<Criteria>();
            Assert.True(new CriteriaFileManager().Open(ref read, file));

            Assert.Equal(3, read.Count);
            // A grading without a type is centred on its left value.
            Assert.Equal(GradingType.Ideal, read[2].Grading);
            Criteria c = read[0];
            Assert.Equal(("Missing logic", "Tasks without links", "c-1", "f-1"), (c.Name, c.Description, c.CriteriaId, c.FilterId));
            Assert.Equal(("GALDEVIO: No Logic", "All Tasks"), (c.FilterName, c.AllFilterName));
            Assert.Equal((GradingType.LowerIsBetter, 5d, 10d, 3d), (c.Grading, c.LeftValue, c.MiddleValue, c.EndValue));
            // CountOnly="true" maps to TaskCount and "false" to Percentage.
            Assert.Equal(ScoreType.TaskCount, c.ScoreType);
            Assert.Equal(ScoreType.Percentage, read[1].ScoreType);
            // Without ids in the file, new ones are made up.
            Assert.False(string.IsNullOrEmpty(read[1].FilterId));
        }

        [Fact]
        public void ValidationNamesEachFault()
        {
            // Lower-is-better with a left value of 20 above a middle value of 10 triggers the
            // left/right message.
            var a = new Criteria { Name = "A", Grading = GradingType.LowerIsBetter, LeftValue = 20, MiddleValue = 10 };
            // B reuses A's FilterId, scores a percentage from the project file with no filter
            // names, and refers to a prerequisite that does not exist. Each of these gives its own
            // message.
            var b = new Criteria { Name = "B", ScoringSource = ScoringSource.ProjectFile, ScoreType = ScoreType.Percentage, FilterId = a.FilterId };
            b.PrerequisiteCriteria.Add(new PrerequisiteCriteriaItem { FilterId = "gone" });

            List<string> errors = CriteriaFileManager.ValidateCriteria(new List<Criteria> { a, b });

            Assert.Contains(errors, e => e.Contains("A (ID") && e.Contains("left value greater than a right value"));
            Assert.Contains(errors, e => e == "Prerequisite refers to criteria that no longer exists");
            // The shared id is reported once for each of the two criteria.
            Assert.Equal(2, errors.FindAll(e => e.StartsWith("Two or more criteria have the same unique ID")).Count);
            Assert.Contains(errors, e => e.Contains("filter name for the numerator"));
            Assert.Contains(errors, e => e.Contains("filter name for the denominator"));
        }
    }
}
