/*
 * Saves a tree of set items with TreeSetItemManager and reads it back. The check covers a folder
 * holding a project set and a read-only report set, down to a report item's single cell. It also
 * checks that loading a file that does not exist throws FileNotFoundException.
 */
using System.Collections.Generic;
using System.IO;
using GALDEVIOCommon;
using GALDEVIOInternal.Objects;
using Xunit;

namespace GALDEVIO.Tests.Engine
{
    public class SetTreeTests
    {
        [Fact]
        public void SetTreeIsSavedAndReadBack()
        {
            // TreeSetItem takes the item and its parent; the root has a null parent.
            var folder = new TreeSetItem(new ProjectSetItem { Name = "Programs", TopMost = true }, null);
            var plan = new ProjectSetItem { Name = "Plan", Singleton = true, TaskProviderId = "provider" };
            plan.ProjectFiles.Add(new ProjectFileSet { FileName = "plan.xml", Identifier = "id-1" });
            var planItem = new TreeSetItem(plan, folder);
            var report = new ReportSetItem { Name = "Health", ReadOnly = true, Singleton = true };
            var item = new ReportItem { Name = "Scorecard", ReportTypeId = "list" };
            item.ReportItems.Add(new ReportItemInformation { CriteriaId = "f-1", RowNumber = 2, ColumnNumber = 1, SortOrder = 3 });
            report.ReportItems.Add(item);
            // The constructor sets Parent, but the child still has to be added to the parent's
            // Children explicitly.
            folder.Children.Add(planItem);
            folder.Children.Add(new TreeSetItem(report, folder));
            Assert.Same(folder, planItem.Parent);
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            var manager = new TreeSetItemManager();
            manager.SaveTreeItems(new List<TreeSetItem> { folder }, file);
            List<TreeSetItem> read = manager.LoadTreeItems(file);

            TreeSetItem root = Assert.Single(read);
            Assert.Equal(("Programs", true, SetItemType.ProjectSet), (root.SetItem.Name, root.SetItem.TopMost, root.SetItem.SetType));
            Assert.Equal(2, root.Children.Count);
            var readPlan = Assert.IsType<ProjectSetItem>(root.Children[0].SetItem);
            // The set's Id survives the round trip, along with the provider id and the file's name
            // and identifier.
            Assert.Equal((plan.Id, "provider", "plan.xml", "id-1"), (readPlan.Id, readPlan.TaskProviderId, readPlan.ProjectFiles[0].FileName, readPlan.ProjectFiles[0].Identifier));
            var readReport = Assert.IsType<ReportSetItem>(root.Children[1].SetItem);
            // After loading, a read-only report set shows the protected-report image.
            Assert.Equal((report.Id, true, "/GALDEVIOInternal;component/assets/images/report-protected.gif"), (readReport.Id, readReport.ReadOnly, readReport.ImageName));
            ReportItem readItem = Assert.Single(readReport.ReportItems);
            Assert.Equal(("Scorecard", "list"), (readItem.Name, readItem.ReportTypeId));
            ReportItemInformation cell = Assert.Single(readItem.ReportItems);
            // The cell keeps its criterion id, row, column and sort order.
            Assert.Equal(("f-1", 2, 1, 3), (cell.CriteriaId, cell.RowNumber, cell.ColumnNumber, cell.SortOrder));
        }

        [Fact]
        public void MissingTreeFileIsReported()
        {
            Assert.Throws<FileNotFoundException>(() => new TreeSetItemManager().LoadTreeItems(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())));
        }
    }
}
