using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;
using GALDEVIOInternal.UI;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using System.Runtime.InteropServices;
using WordTable = Microsoft.Office.Interop.Word.Table;
using Clipboard = System.Windows.Forms.Clipboard;
using System.Threading;
using System.Xml.Serialization;
using Microsoft.Win32;
using Microsoft.Office.Core;
using System.Windows.Interop;
using System.Windows.Controls.Primitives;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace Renderers
{
	/// <summary>
	/// Interaction logic for Scorecard.xaml
	/// </summary>
	public partial class Scorecard : UserControl, IOutputRenderer
	{
		private const int unitsPerInch = 96;
		public static readonly DependencyProperty ScoresProperty = DependencyProperty.Register("Scores", typeof(ObservableCollection<RenderedScore>), typeof(Scorecard), new UIPropertyMetadata(null));
		private string scorecardSettingsFile = "ScorecardSettings.xml";
		private ReportOutput reportOutput;
		private FinalReportOutputInformation finalOutputInformation;
		private Dictionary<string, ExtractedTaskInformation> reportKeys;
		private OutputDefinition CurrentOutputDefinition = null;	
		private RenderedScore selectedScore;

		public Scorecard()
		{
			InitializeComponent();
			// Each instance gets its own collection instead of sharing a registered default.
			Scores = new ObservableCollection<RenderedScore>();
			//Uid used to uniquely identify
			this.Uid = Guid.NewGuid().ToString();
		}

		public ObservableCollection<RenderedScore> Scores
		{
			get { return (ObservableCollection<RenderedScore>)GetValue(ScoresProperty); }
			set { SetValue(ScoresProperty, value); }
		}

		#region IOutputRenderer Members

		/// <summary>
		/// Fired when the user selects to view learning details for a criteria in the scorecard/intelligence report
		/// </summary>
		public event OutputRequestDelegate OutputRequest;

		private string lastError;

		/// <summary>
		/// The last error generated
		/// </summary>
		public string LastError { get { return lastError; } }

		/// <summary>
		/// The file name of the image to display in the UI for representing the plugin
		/// </summary>
		public string ImageFileName
		{ 
			get { return "Office-64.png"; } 
		}

		/// <summary>
		/// The file name of the small image suitable for a list
		/// </summary>
		public string SmallImageFileName
		{
			get { return "scorecard.png"; }
		}

		/// <summary>
		/// The friendly name of the renderer
		/// </summary>
		public string RendererName
		{ 
			get { return "Scorecard"; } 
		}

		/// <summary>
		/// The author of the renderer, as will be displayed in the UI if desired
		/// </summary>
		public string Author
		{
			get { return Globals.Author; }
		}

		/// <summary>
		/// The company of the renderer, as will be displayed in the UI if desired
		/// </summary>
		public string Company
		{
			get { return Globals.Author; }
		}

		/// <summary>
		/// The version of the renderer, as will be displayed in the UI if desired
		/// </summary>
		public string Version
		{
			get { return Globals.Version; }
		}

		/// <summary>
		/// Whether a formal document is required in order to be able to create the output - for example, a report MS Project generated has to remain open until the output is complete.
		/// </summary>
		public bool RequiresOutput
		{
			get { return true; }
		}

		/// <summary>
		/// Whether the renderer supports copying the output - like a Scorecard copying a scorecard image to the clipboard.
		/// </summary>
		public bool CanCopy
		{
			get { return true; }
		}

		/// <summary>
		/// Whether the renderer supports print - like a Scorecard being able to print an image of the scorecard
		/// </summary>
		public bool CanPrint
		{
			get { return true; }
		}

		/// <summary>
		/// The Id of the renderer.  This is needed internally to identify this plugin
		/// </summary>
		public string Id
		{
			get { return "{7E77349D-E33D-4458-9736-63CA183E5F8F}"; }
		}

		private List<OutputDefinition> finalOutputs;
		/// <summary>
		/// This is a generic list the renderer can specify that will be store in the output database.  Not currently used to any meaningful effect.
		/// </summary>
		public List<OutputDefinition> FinalOutputs
		{
			get
			{
				if (finalOutputs == null)
					finalOutputs = new List<OutputDefinition>();
				return finalOutputs;
			}
		}

		/// <summary>
		/// The Copy functionality.
		/// </summary>
		public void DoCopy()
		{
			Bitmap finalImage = ProduceFinalBitmap();
			if (finalImage != null)
			{
				try
				{
					this.Cursor = Cursors.Wait;
					// SetDataObject retries up to 10 times, 100 ms apart, while another process
					// holds the clipboard. The placeholder and Clear release any previous content
					// before the image is set.
					Clipboard.SetDataObject(" ", false, 10, 100);
					Clipboard.Clear();
					// The pause gives the clipboard time to settle before the image is placed.
					Thread.Sleep(1000);
					Clipboard.SetImage(finalImage);
				}
				catch (Exception e)
				{
					MessageBox.Show("Unable to copy to the clipboard.  Please try again.");
				}
				finally
				{
					this.Cursor = Cursors.Arrow;
				}
			}
			else
				MessageBox.Show("Unable to render final scorecard image");

			// Rebinding after rendering makes the list view regenerate its rows from Scores.
			RebindScores();
		}

		/// <summary>
		/// Print functionality.
		/// </summary>
		public void DoPrint()
		{
			PrintDialog pd = new PrintDialog();
			if (pd.ShowDialog() == true)
			{
				List<Bitmap> pagedBitmap = ProducePagedBitmap(30);

				// render to a visual and print that visual
				FixedDocument fd = new FixedDocument();
				// 816 x 1056 is 8.5" x 11" at 96 device-independent units per inch.
				fd.DocumentPaginator.PageSize = new System.Windows.Size(816, 1056);
				FixedPage page;

				foreach (Bitmap bmp in pagedBitmap)
				{
					BitmapSource bitmapSource =
						Imaging.CreateBitmapSourceFromHBitmap(bmp.GetHbitmap(), IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());

					//Create a new page to add
					PageContent pageContent = new PageContent();
					// The height comes first: 11" tall by 8.5" wide, which is portrait.
					page = CreateFixedPage(11, 8.5);

					//Create an image and add it to a new page.
					System.Windows.Controls.Image image = new System.Windows.Controls.Image();
					image.Source = bitmapSource;
					image.Height = bitmapSource.Height;
					image.Width = bitmapSource.Width;
					page.Children.Add(image);
					((IAddChild)pageContent).AddChild(page);
					fd.Pages.Add(pageContent);
				}
				pd.PrintDocument(fd.DocumentPaginator, "Belrovel Project Analyzer Scorecard");
			}
			// Update scores to undo the multiple source of truth update
			RebindScores();
		}

		List<Bitmap> ProducePagedBitmap(int stripsPerPage)
		{
			// Same rules as ProduceFinalBitmap but we cache up to X items in the scorecard list before starting
			// a new bitmap so that we can pass it off as individual images to the printer.
			const int width = 700; // 8.5" width - 1" Margin on each side
			int exportHeight = 0;

			int itemCount;

			List<Bitmap> retVal = new List<Bitmap>();

			int runningHeight = 0;
			int runningIndex = 0;

			itemCount = scorecardListView.Items.Count;
			int curItemIndex = 0;
			// This is ceiling division for the page count. For example, 65 rows at 30 per page
			// give 2 full pages plus 5 rows, so 3 pages. With no rows there are 0 pages and an
			// empty list is returned.
			int maxPages = itemCount / stripsPerPage;

			if (itemCount % stripsPerPage > 0)
				maxPages++;

			for (int pageNum = 0; pageNum < maxPages; pageNum++)
			{
				runningHeight = 0;
				runningIndex = 0;

				Bitmap heading = DrawHeading(width, CurrentOutputDefinition.DisplayName);
				runningHeight += heading.Height;

				// Row 0 must have a generated container on every page, because its size drives the
				// page height.
				Bitmap scaledFirstRow = GetScaledListViewItemAsBitmap(0, width);
				// Every page bitmap is sized from row 0's height times stripsPerPage, plus the
				// heading. The last page keeps this full height even when it holds fewer rows.
				exportHeight = scaledFirstRow.Height * stripsPerPage;
				exportHeight += heading.Height;

				Bitmap image = new Bitmap(width, exportHeight);
				Graphics graphic = Graphics.FromImage(image);
				retVal.Add(image);

				graphic.DrawImage(heading, 0, 0, width, heading.Height);

				while (runningIndex < stripsPerPage && curItemIndex < itemCount)
				{
					Bitmap scaledFrame = GetScaledListViewItemAsBitmap(curItemIndex, width);

					graphic.DrawImage(scaledFrame, 0, runningHeight, width, scaledFrame.Height);
					runningHeight += scaledFrame.Height;

					++curItemIndex;
					++runningIndex;
				}
			}
			return retVal;
		}
		
		Bitmap DrawHeading(int width, string title)
		{
			Font titleFont = new Font("Arial", 10);
			int titleHeight = 48;

			Bitmap headerImage = new Bitmap(width, titleHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			Rectangle headerArea = new Rectangle(0, 0, width, titleHeight);
			Graphics g = Graphics.FromImage(headerImage);
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			SolidBrush textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
			// The date string is measured so it can be right-aligned with a 5-pixel inset from the
			// right edge.
			SizeF titleSize = g.MeasureString(DateTime.Now.ToString("g"), titleFont);

			float lineHeight = titleSize.Height;
			float yPos = 5;

			StringFormat dateFormat = new StringFormat();
			dateFormat.Alignment = StringAlignment.Far;

			g.FillRectangle(new SolidBrush(System.Drawing.Color.White), headerArea);
			g.DrawString("Project Analyzer Scorecard", titleFont, textBrush, 5, yPos);
			g.DrawString(DateTime.Now.ToString("g"), titleFont, textBrush, headerImage.Width - titleSize.Width - 5, yPos, dateFormat);

			// The second line starts one text height plus 2 pixels below the first.
			yPos += (lineHeight + 2);
			g.DrawString(title, titleFont, textBrush, 5, yPos);

			System.Drawing.Pen black = new System.Drawing.Pen(textBrush);
			// The separator rule is drawn 3 pixels above the bottom of the 48-pixel heading.
			g.DrawLine(black, 0, titleHeight - 3, width, titleHeight - 3);

			return headerImage;
		}

		private System.Windows.Media.Imaging.BitmapSource GetListViewItemAsBitmap(int index)
		{
			double totalActualWidth = 0;
			foreach (GridViewColumn column in gridView.Columns)
				totalActualWidth += column.ActualWidth;

			// ContainerFromIndex yields a container only for rows whose containers have been
			// generated, so every row being imaged needs a realized container.
			ListViewItem item = scorecardListView.ItemContainerGenerator.ContainerFromIndex(index) as ListViewItem;
			RenderTargetBitmap renderTargetBitmap = item.ToRenderTargetBitmap();
			BitmapSource retVal = renderTargetBitmap;
			// The rendered row can be wider than the columns when the list view is wider than the
			// columns. The image is cropped to the summed column widths so the blank trailing area
			// is dropped.
			if (renderTargetBitmap.PixelWidth > totalActualWidth) 
				retVal = new CroppedBitmap(renderTargetBitmap, new Int32Rect(0, 0, (int)totalActualWidth, renderTargetBitmap.PixelHeight ));
			return retVal;
		}

		private Bitmap ProduceFinalBitmap()
		{
			/* What is the best way to convert this list to an bitmap?
			 * 1. We know the size of each individual frame on the list - about 25px
			 * 2. We can estimate the image height because we know the # of lines in the scorecard (roughly @ 25px)
			 * 3. Create image from estimate necessary height and draw each line in the list as its own separate image on the final image
			 */

			Bitmap finalImage = null;
			const int width = 700;
			int totalHeight = 0;
			int heightSoFar = 0;
			int titleHeight = 48;

			Bitmap heading = DrawHeading(width, CurrentOutputDefinition.DisplayName);
			heightSoFar += titleHeight;

			Bitmap firstRow = GetListViewItemAsBitmap(0).ToSystemDrawingBitmap();

			// The total height is estimated as row 0's height times the row count, plus the
			// 48-pixel heading. Rows taller than row 0 would run past the bottom of the image.
			totalHeight = firstRow.Height * scorecardListView.Items.Count;
			totalHeight += titleHeight;
			// The final image takes the cropped row width rather than the 700-pixel heading width,
			// so the heading is stretched or squeezed to fit.
			int finalWidth = firstRow.Width;

			finalImage = new Bitmap(finalWidth, totalHeight);
			Graphics g = Graphics.FromImage(finalImage);
			g.DrawImage(heading, 0, 0, finalWidth, heading.Height);

			for (int rowIndex = 0; rowIndex < scorecardListView.Items.Count; rowIndex++)
			{
				System.Drawing.Bitmap item = GetListViewItemAsBitmap(rowIndex).ToSystemDrawingBitmap();
				g.DrawImage(item, 0, heightSoFar, finalWidth, item.Height);
				heightSoFar += item.Height;
			}

			return finalImage;
		}

		private Bitmap GetScaledListViewItemAsBitmap(int index, double maxWidth)
		{
			double totalActualWidth = 0;
			foreach (GridViewColumn column in gridView.Columns)
				totalActualWidth += column.ActualWidth;

			ListViewItem item = scorecardListView.ItemContainerGenerator.ContainerFromIndex(index) as ListViewItem;
			RenderTargetBitmap renderTargetBitmap = item.ToRenderTargetBitmap();
			BitmapSource retVal = renderTargetBitmap;
			if (renderTargetBitmap.PixelWidth > totalActualWidth)
				retVal = new CroppedBitmap(renderTargetBitmap, new Int32Rect(0, 0, (int)totalActualWidth, renderTargetBitmap.PixelHeight));
			
			// Only the width is scaled down to maxWidth; the vertical factor stays 1, so the row
			// height is unchanged.
			if (retVal.PixelWidth > maxWidth)
			{
				double maxRatio = maxWidth / renderTargetBitmap.PixelWidth;
				retVal = new TransformedBitmap(retVal, new ScaleTransform(maxRatio, 1));
			}

			// The WPF bitmap is round-tripped through an in-memory BMP to obtain a
			// System.Drawing.Bitmap.
			BmpBitmapEncoder bitmapEncoder = new BmpBitmapEncoder();
			bitmapEncoder.Frames.Add(BitmapFrame.Create(retVal));

			MemoryStream m = new MemoryStream();
			bitmapEncoder.Save(m);

			Bitmap bitmap;
			using (Bitmap streamed = new Bitmap(m))
				bitmap = new Bitmap(streamed);

			// close out the memory stream to prevent memory leak
			m.Close();
			m.Dispose();

			return bitmap;
		}
		private FixedPage CreateFixedPage(double heightInInches, double widthInInches)
		{
			//Create a new FixedPage WPF object
			FixedPage fixedPage = new FixedPage();

			//Set the orientation and page size
			fixedPage.Background = System.Windows.Media.Brushes.White;
			// A 48-unit margin is half an inch at 96 units per inch.
			fixedPage.Margin = new Thickness(48);
			// unitsPerInch is 96 WPF device-independent units per inch. An 8.5" width gives 816 and an 11"
			// height gives 1056.
			fixedPage.Width = unitsPerInch * widthInInches;
			fixedPage.Height = unitsPerInch * heightInInches;

			return fixedPage;
		}
		#endregion

		#region IRenderer Members

		/// <summary>
		/// Whether the renderer has any custom settings to be saved by each client
		/// </summary>
		public bool HasCustomSettings
		{
			get { return false; }
		}

		/// <summary>
		/// Pauses to show the form allowing the user to adjust settings
		/// </summary>
		/// <param name="settings"></param>
		/// <returns></returns>
		public bool ShowCustomSettingsForm(ref Dictionary<string, string> settings)
		{
			return true;
		}

		/// <summary>
		/// Whether the renderer has any default settings
		/// </summary>
		public bool HasDefaultSettings
		{
			get { return false; }
		}

		/// <summary>
		/// Gets all of the default settings for the renderer
		/// </summary>
		/// <returns></returns>
		public Dictionary<string, string> GetDefaultSettings(string reportTypeId)
		{
			return null;
		}

		/// <summary>
		/// Initialize the renderer with the given settings
		/// </summary>
		/// <param name="settings"></param>
		/// <returns></returns>
		public bool Initialize(Dictionary<string, string> settings)
		{
			return true;
		}

		/// <summary>
		/// Render specified output - use the information in FinalOutputInformation to produce output
		/// </summary>
		/// 
		/// <param name="reportOutput">Items classed to be used in the output</param>
		/// <param name="finalOutputInformation">Settings, parameters, paths, etc to use when producing the output</param>
		/// <returns></returns>
		public bool RenderOutput(ReportOutput reportOutput, FinalReportOutputInformation finalOutputInformation)
		{
			if (reportOutput.OutputItems.Count() == 0)
			{
				lastError = "No report items to generate";
				return false;
			}
			bool success = true;

			this.reportOutput = reportOutput;
			this.finalOutputInformation = finalOutputInformation;
			// Keys from any earlier render are discarded, but FinalOutputs keeps growing across
			// calls.
			reportKeys = new Dictionary<string, ExtractedTaskInformation>();

			try
			{
				GALDEVIOInternal.Globals.Log.WriteLogLine(LogType.Info, "Rendering scorecard output");

				if (reportOutput.OutputItems.Count == 0)
				{
					GALDEVIOInternal.Globals.Log.WriteLogLine(LogType.Info, "Scorecard - Report Output Items == 0");
					return true;
				}

				foreach (ExtractedTaskInformation taskInfo in reportOutput.ProjectKeys)
				{
					string display = ReportUtils.GetDisplayName(taskInfo.TaskProviderId, taskInfo.ProjectItemData, true);
					OutputDefinition od = new OutputDefinition() { HasOutputFile = false, ProjectItem = taskInfo.ProjectItem, DisplayName = display, HasOutputDisplay = true };

					// Each OutputDefinition Id is a dictionary key. A duplicate Id throws, and the
					// catch below turns it into lastError with a false result.
					reportKeys.Add(od.Id, taskInfo);

					FinalOutputs.Add(od);
				}
			}
			catch (Exception e)
			{
				lastError = e.Message + Environment.NewLine + e.StackTrace;
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Requests that the renderer render the output display and return a valid UserControl - like the scorecard
		/// </summary>
		/// <param name="outputDefinition"></param>
		public UserControl DoOutputDisplay(OutputDefinition outputDefinition)
		{
			Scores.Clear();
			// DoOutputDisplay depends on RenderOutput having registered this definition's Id
			// first; an unknown Id throws KeyNotFoundException.
			ExtractedTaskInformation projectKey = reportKeys[outputDefinition.Id];
			foreach (ReportOutputItem outputItem in reportOutput.OutputItems.OrderBy(p => p.SortOrder))
			{
				// Each output item must hold a score for this project. The rows follow SortOrder, and
				// equal values keep their source order.
				Score score = outputItem.Score[projectKey];
				Criteria criteria = outputItem.Criteria;

				Scores.Add(RenderedScore.FromScoreAndCriteria(score, criteria, outputItem.SortOrder));
			}

			CurrentOutputDefinition = outputDefinition;
			return this;
		}
		
		/// <summary>
		/// Render the specified final output in an output format
		/// </summary>
		/// <param name="selectedFinalOutput"></param>
		/// <returns></returns>
		public bool DoOutputFile(OutputDefinition outputDefinition)
		{
			// Not supported
			return false;
		}
		#endregion
		public void AddSortBindings()
		{
			// all of them
			ListViewSorter.SetSortBindingMember(columnScoreColor, new Binding("ColorSort"));
			ListViewSorter.SetSortBindingMember(columnCriteriaName, new Binding("Criteria.Name"));
			// Criteria names sort without regard to case.
			ListViewSorter.SetCustomSorter(columnCriteriaName, new System.Collections.CaseInsensitiveComparer());
			ListViewSorter.SetSortBindingMember(columnMatched, new Binding("MatchedText"));
			// The Matched text sorts through MatchScoreComparer, not as plain strings.
			ListViewSorter.SetCustomColumnComparer("MatchedText", new Renderers.MatchScoreComparer());

			ListViewSorter.SetSortBindingMember(columnAdditionalInfo, new Binding("IsAdditionalInfo"));

			ListViewSorter.SetSortBindingMember(columnScoreResult, new Binding("ScoreText"));
			
			ListViewSorter.SetSortBindingMember(columnColorGauge, new Binding("ColorSort"));
		}

		#region Event Handlers
		private void HandleRequestNavigate(object sender, RoutedEventArgs e)
		{
			Hyperlink hyperlink = sender as Hyperlink;
			if (hyperlink == null)
				return;

			UIElement parentElement = hyperlink.Parent as UIElement;
			if (parentElement == null)
				return;

			FrameworkElement parentFrameworkElement = (FrameworkElement)parentElement;
			// The hyperlink's parent TextBlock carries the row's data item, which is used to find
			// its row container.
			ListViewItem container = (ListViewItem)scorecardListView.ItemContainerGenerator.ContainerFromItem(parentFrameworkElement.DataContext);

			RenderedScore score = container.DataContext as RenderedScore;
			if (OutputRequest != null && score != null)
			{
				OutputRequest(this, new RendererEventArgs()
				{
					Criteria = score.Criteria,
					Key = reportKeys[CurrentOutputDefinition.Id],
					Score = score.Score
				});
			}
			// Marking the event handled stops the about:blank NavigateUri from being followed.
			e.Handled = true;
		}
		private void Hyperlink_RequestNavigateCriteria(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
		{
			Hyperlink hyperlink = sender as Hyperlink;
			if (hyperlink == null)
				return;

			UIElement parentElement = hyperlink.Parent as UIElement;
			if (parentElement == null)
				return;

			FrameworkElement parentFrameworkElement = (FrameworkElement)parentElement;
			ListViewItem container = (ListViewItem)scorecardListView.ItemContainerGenerator.ContainerFromItem(parentFrameworkElement.DataContext);
			RenderedScore score = container.DataContext as RenderedScore;
			RenderHelpForCriteria(score);
			
			e.Handled = true;
		}

		private void RenderHelpForCriteria(RenderedScore renderedScore)
		{
			selectedScore = renderedScore;
			Criteria criteria = renderedScore.Criteria;
			string helpFile = "";

			// Help comes from the criteria plugin for library (plug-in) criteria. Any other source gets
			// an HTML page built from the local template.
			if (criteria.ScoringSource == ScoringSource.BelrovelLibrary)
			{
				ISPACriteria plugin = CriteriaPluginManager.Instance.GetCriteriaById(criteria.CriteriaId);
				if (plugin != null)
				{
					helpFile = plugin.HelpFile;
					// Plug-ins name their help page relative to the program's folder; a page that
					// is not there leaves the help pane as it is.
					if (!string.IsNullOrEmpty(helpFile) && !Path.IsPathRooted(helpFile))
						helpFile = Path.Combine(Win32Helper.GetGALDEVIOLocation(), helpFile);
					if (!File.Exists(helpFile))
						helpFile = "";
				}
			}
			else
			{
				helpFile = RenderCustomHelp(criteria);
			}

			// An empty result, meaning no plugin, no help file or no template, leaves the help
			// pane unchanged.
			if (!string.IsNullOrEmpty(helpFile))
			{
				// The help path must be absolute or the Uri constructor throws.
				Uri helpFileUri = new Uri(helpFile, UriKind.Absolute);
				webBrowserEducation.Navigate(helpFileUri);
				if (!expanderControl.IsExpanded)
					expanderControl.IsExpanded = true;

				ExpandToCriteriaItem();
			}
		}

		private string RenderCustomHelp(Criteria criteria)
		{
			string outputFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Belrovel Software\Belrovel Project Analyzer\Help";
			string templateFile = System.IO.Path.Combine(outputFolder, @"Custom-Criteria-Help-Template.html");
			string finalFile = Path.Combine(outputFolder, @"Custom-Criteria-Help-Rendered.html");

			if (File.Exists(templateFile))
			{
				// read the file in and create the final rendered version by replacing the template tags with real values
				string templateContents = File.ReadAllText(templateFile);

				// Each placeholder is replaced with the raw criteria text.
				templateContents = templateContents.Replace("{criteria-name}", criteria.Name);
				templateContents = templateContents.Replace("{criteria-description}", criteria.Description);
				templateContents = templateContents.Replace("{criteria-rationale}", criteria.Rationale);
				templateContents = templateContents.Replace("{criteria-fix-recommendation}", criteria.FixRecommendation);
				templateContents = templateContents.Replace("{criteria-formula}", criteria.Formula);

				// Every request overwrites the single rendered file, so only the latest criteria's
				// help is kept on disk.
				File.WriteAllText(finalFile, templateContents);

				return finalFile;
			}
			// An empty string signals that no template exists.
			return "";
		}

		private void ExpanderControl_Expanded(object sender, RoutedEventArgs e)
		{
			ExpandToCriteriaItem();
		}


		private void ExpandToCriteriaItem()
		{
			if (scorecardListView.Items.Count == 0 || selectedScore == null)
				return;

			// Calculate rows so far - if collapsed, it is 1 x row (header) height and 1 x container height
			double desiredHeight = 0;

			GridViewHeaderRowPresenter headerPresenter = scorecardListView.FindVisualChild<GridViewHeaderRowPresenter>();
			if (headerPresenter == null)
				return;

			// The top row is sized to the header plus the selected row, so that row stays visible
			// above the help pane.
			desiredHeight = headerPresenter.ActualHeight;
			
			// Add first row height
			ListViewItem firstRowItem = scorecardListView.ItemContainerGenerator.ContainerFromItem(selectedScore) as ListViewItem;
			// If the selected score has no generated container, the layout is left unchanged.
			if (firstRowItem == null)
				return;

			desiredHeight += firstRowItem.ActualHeight;

			// Is there a scroll bar?  Add its height if so
			var border = VisualTreeHelper.GetChild(scorecardListView, 0) as Decorator;
			var scrollViewer = border.Child as ScrollViewer;
			if (scrollViewer.ComputedHorizontalScrollBarVisibility == Visibility.Visible)
			{
				Globals.Log.WriteLogLine(LogType.Verbose, @"Yes, we have a scroll bar!  Scroll bar height is: " + scrollViewer.ScrollableHeight);
				// While a horizontal scroll bar is visible, the scroller's scrollable height is
				// added to the top row.
				desiredHeight += scrollViewer.ScrollableHeight;
			}
			else
				Globals.Log.WriteLogLine(LogType.Verbose, @"No horizontal scroll bar detected");
				
			topGridRow.Height = new GridLength(desiredHeight, GridUnitType.Pixel);
			// The help pane takes all remaining space.
			educationGridRow.Height = new GridLength(100, GridUnitType.Star);

			// The selected row is scrolled into view because the top row now shows only one row.
			scorecardListView.ScrollIntoView(selectedScore);
		}

		private void ExpanderControl_Collapsed(object sender, RoutedEventArgs e)
		{
			// Top grid row should take up majority of space, bottom grid roll will only need as much as the expander and end header bar
			topGridRow.Height = new GridLength(100, GridUnitType.Star);
			// 35 pixels leaves room for just the expander header.
			educationGridRow.Height = new GridLength(35, GridUnitType.Pixel);
		}

		private void additionalInfo_Click(object sender, RoutedEventArgs e)
		{
			var button = e.OriginalSource as Button;
			RenderedScore score = button.Tag as RenderedScore;
			// open popup
			if (score != null)
			{
				// The popup shows the score's additional information when it has some, otherwise
				// the criteria description.
				textBoxAdditionalInformation.Text = score.IsAdditionalInfo ? score.Score.AdditionalInformation : score.Criteria.Description;
				popupAdditionalInformation.Placement = PlacementMode.Relative;
				popupAdditionalInformation.PlacementTarget = sender as UIElement;
				popupAdditionalInformation.IsOpen = true;
				// With StaysOpen false, clicking outside the popup closes it.
				popupAdditionalInformation.StaysOpen = false;
				popupAdditionalInformation.IsEnabled = true;
			}
		}


		private void buttonPopupClose_Click(object sender, RoutedEventArgs e)
		{
			popupCriteriaEducation.IsOpen = false;
		}

		private void buttonPrint_Click(object sender, RoutedEventArgs e)
		{
			DoPrint();
		}

		private void buttonSave_Click(object sender, RoutedEventArgs e)
		{
			Bitmap finalImage = ProduceFinalBitmap();
			if (finalImage != null)
			{
				BitmapSource src =
					  Imaging.CreateBitmapSourceFromHBitmap(finalImage.GetHbitmap(),
						  IntPtr.Zero, Int32Rect.Empty,
						  BitmapSizeOptions.FromEmptyOptions());
				var savedia = new Microsoft.Win32.SaveFileDialog();
				savedia.AddExtension = true;
				savedia.Filter = @"Jpeg Files (*.jpg; *.jpeg)|*.jpg;*.jpeg|GIF Files (*.gif)|*.gif|PNG Files (*.png)|*.png|Bitmap Files (*.bmp)|*.bmp";
				if (savedia.ShowDialog() == true)
				{
					Stream imageFile;
					// The encoder is chosen by the extension, compared in lower case. An
					// unrecognised extension leaves the created file empty.
					string extension = Path.GetExtension(savedia.FileName).ToLower();
					imageFile = savedia.OpenFile();
					switch (extension)
					{
						case ".bmp":
							BmpBitmapEncoder bmpBitmapEncoder = new BmpBitmapEncoder();
							bmpBitmapEncoder.Frames.Add(BitmapFrame.Create(src));
							bmpBitmapEncoder.Save(imageFile);
							break;

						case ".jpg":
						case ".jpeg":
							JpegBitmapEncoder jpegBitmapEncoder = new JpegBitmapEncoder();
							jpegBitmapEncoder.Frames.Add(BitmapFrame.Create(src));
							jpegBitmapEncoder.Save(imageFile);
							break;

						case ".gif":
							GifBitmapEncoder gifBitmapEncoder = new GifBitmapEncoder();
							gifBitmapEncoder.Frames.Add(BitmapFrame.Create(src));
							gifBitmapEncoder.Save(imageFile);
							break;

						case ".png":
							PngBitmapEncoder pngBitmapEncoder = new PngBitmapEncoder();
							pngBitmapEncoder.Frames.Add(BitmapFrame.Create(src));
							pngBitmapEncoder.Save(imageFile);
							break;

						default:
							break;
					}
					imageFile.Close();
					imageFile.Dispose();
				}
			}
            else
				MessageBox.Show("Unable to render final scorecard image");
			RebindScores();
		}

		private void buttonExport_Click(object sender, RoutedEventArgs e)
		{
			var saveFileDialog = new Microsoft.Win32.SaveFileDialog();
			saveFileDialog.AddExtension = true;
			// No overwrite prompt is shown because an existing file is opened and extended below
			// rather than replaced.
			saveFileDialog.OverwritePrompt = false;
			saveFileDialog.Filter = @"PowerPoint Files (*.ppt)|*.ppt";
			if (saveFileDialog.ShowDialog() == true)
			{
				string createFileName = saveFileDialog.FileName;
				try
				{
					PowerPoint._Application powerPoint = OfficeUtils.GetPowerPointInstance();
					powerPoint.Visible = MsoTriState.msoTrue;
					powerPoint.WindowState = PowerPoint.PpWindowState.ppWindowMinimized;
					PowerPoint.Presentations ppts = powerPoint.Presentations;

					PowerPoint.Presentation presentation;
					// The arguments open the file writable and not untitled, in a window.
					if (File.Exists(createFileName))
						presentation = ppts.Open(createFileName, MsoTriState.msoFalse, MsoTriState.msoFalse, MsoTriState.msoTrue);
					else
						presentation = ppts.Add(Microsoft.Office.Core.MsoTriState.msoTrue);

					ExportPowerPoint(presentation, createFileName, CurrentOutputDefinition.DisplayName);

					presentation.SaveAs(saveFileDialog.FileName, PowerPoint.PpSaveAsFileType.ppSaveAsDefault, Microsoft.Office.Core.MsoTriState.msoFalse);

					powerPoint.WindowState = PowerPoint.PpWindowState.ppWindowNormal;
				}
				catch (COMException ex)
				{
					MessageBox.Show("Unable to launch PowerPoint.");
					Globals.Log.WriteLogLine(LogType.Error, ex.Message);
					Globals.Log.WriteLogLine(LogType.Error, ex.StackTrace);
				}
				finally
				{
					Cursor = Cursors.Arrow;
				}
			}
		}

		public void ExportPowerPoint(PowerPoint.Presentation objPres, string fileName, string displayName)
		{
			try
			{
				// The new slides are appended after any existing slides, so exporting into an
				// existing presentation adds to it.
				int slideIndex = objPres.Slides.Count + 1;
				PowerPoint.Slide slide = objPres.Slides.Add(slideIndex++, PowerPoint.PpSlideLayout.ppLayoutBlank);
				var title = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 10, 3, 700, 38);
				// The title has two lines: the display name, then the current time in the general
				// short format.
				title.TextFrame.TextRange.Text = string.Format("{0}\r\n{1:g}", displayName, DateTime.Now);

				// set the slide background color to white
				System.Drawing.Color bgColor = System.Drawing.Color.White;
				int colorInt = 0;
				// PowerPoint reads RGB as a BGR integer: red is the low byte and blue the high
				// byte. White (255,255,255) gives 0xFFFFFF, which is 16777215.
				colorInt = bgColor.R | (bgColor.G << 8) | (bgColor.B << 16);
				slide.Background.Fill.BackColor.RGB = colorInt;
				slide.Background.Fill.ForeColor.RGB = colorInt;

				title.TextFrame.TextRange.Font.Color.RGB = 0;
				title.Fill.ForeColor.RGB = colorInt;
				title.Fill.BackColor.RGB = colorInt;


				// render it as an image and paste special as an image

				int stripsPerPage = 16;
				// This starts at 1, not 0, so the title shape counts as the first strip on the
				// first slide.
				int stripsIncremented = 1;
				int additionalPasteIndex = 1;
				int yOffset = 20;

				// add in improved pagination rendering to allow for individual images
				for (int rowIndex = 0; rowIndex < scorecardListView.Items.Count; rowIndex++)
				{
					System.Windows.Media.Imaging.BitmapSource image = GetListViewItemAsBitmap(rowIndex);
					// Every strip goes through the system clipboard, because Shapes.Paste below
					// reads from it. Anything the user had on the clipboard is replaced.
					System.Windows.Clipboard.SetImage(image);
					// Each slide holds at most stripsPerPage strips. When the count is reached, a
					// blank slide is appended and counting restarts at zero.
					if (stripsIncremented >= stripsPerPage)
					{
						// add it in as another slide
						slide = objPres.Slides.Add(slideIndex++, PowerPoint.PpSlideLayout.ppLayoutBlank);
						stripsIncremented = 0;
						additionalPasteIndex = 1;
					}

					if (stripsIncremented < stripsPerPage)
					{
						PowerPoint.ShapeRange pasteItem = slide.Shapes.Paste();
						// The expected slot is the strip's position on the slide times the pixel
						// height of a strip. This assumes every row renders at the same height.
						float actualPosition = stripsIncremented * image.PixelHeight;
						if (pasteItem.Top > actualPosition)
						{
							// This moves the pasted strip so its top lands at actualPosition +
							// yOffset. For example, Top 150, yOffset 20 and actualPosition 100
							// give a difference of -30, so the new top is 120.
							float difference = ((pasteItem.Top - yOffset) - actualPosition) * -1;
							pasteItem.IncrementTop(difference);
						}
						else if (pasteItem.Top < actualPosition)
						{
							// When the paste lands above the expected slot, it is pushed down by
							// whole strip heights. additionalPasteIndex grows with each such paste
							// on the current slide.
							pasteItem.IncrementTop(image.PixelHeight * additionalPasteIndex);
							additionalPasteIndex++;
						}
						stripsIncremented++;
					}


				}
			}
			catch (Exception e)
			{
				MessageBox.Show("Error exporting to PowerPoint: " + e.Message);
				Globals.Log.WriteLogLine(LogType.Error, e.Message);
				Globals.Log.WriteLogLine(LogType.Error, e.StackTrace);
			}
			finally
			{
				RebindScores();
			}
		}

		private void buttonCopy_Click(object sender, RoutedEventArgs e)
		{
			DoCopy();
		}

		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
			// Saved widths and order are restored before sorting is attached to the list view.
			RestoreGridColumnInfo();
			ListViewSorter.SetListView(scorecardListView);
			AddSortBindings();

			// Loaded expects RenderOutput and DoOutputDisplay to have run, since it reads
			// reportOutput and CurrentOutputDefinition.
			textBlockScorecardDate.Text = reportOutput.RunDate.ToString("g");
			textBlockScorecardName.Text = CurrentOutputDefinition.DisplayName;
			textBlockSetName.Text = reportOutput.ReportName;
			RebindScores();
		}

		// Seems like the only good way to do this is to temporarily yank the scorecard out of its parent and reset it - forcefully mark it as modified and needing re-render
		// Doing it any other way yielded odd results depending on whether someone had selected the item(s) in the control or not - we don't want that.
		private void RebindScores()
		{
			// Clearing and resetting ItemsSource forces every row container to be regenerated. A
			// plain Refresh alone keeps the existing containers.
			scorecardListView.ItemsSource = null;
			scorecardListView.ItemsSource = Scores;
			scorecardListView.Items.Refresh();
		}

		private void UserControl_Unloaded(object sender, RoutedEventArgs e)
		{
			SaveGridColumnInfo();
		}

		private void RestoreGridColumnInfo()
		{
			// Try to open the column sizes file to move column size in
			var settingsFile = System.IO.Path.Combine(GALDEVIOInternal.Globals.AppDataFolder, scorecardSettingsFile);
			if (!File.Exists(settingsFile))
				return;
			try
			{
				List<ScoreColumnInfo> columnInfo;
				using (TextReader tr = new StreamReader(settingsFile))
				{
					XmlSerializer s = new XmlSerializer(typeof(List<ScoreColumnInfo>));
					columnInfo = (List<ScoreColumnInfo>)s.Deserialize(tr);
					var columnInfoMap = columnInfo.ToDictionary(p => p.Name, p => p);

					// set width first
					columnScoreColor.Width = columnInfoMap["columnScoreColor"].ActualWidth;
					columnCriteriaName.Width = columnInfoMap["columnCriteriaName"].ActualWidth;
					columnMatched.Width = columnInfoMap["columnMatched"].ActualWidth;
					columnAdditionalInfo.Width = columnInfoMap["columnAdditionalInfo"].ActualWidth;
					columnScoreResult.Width = columnInfoMap["columnScoreResult"].ActualWidth;
					columnColorGauge.Width = columnInfoMap["columnColorGauge"].ActualWidth;

					// then shuffle them around if necessary
					MoveColumn(columnScoreColor, columnInfoMap["columnScoreColor"].ColumnOrder);
					MoveColumn(columnCriteriaName, columnInfoMap["columnCriteriaName"].ColumnOrder);
					MoveColumn(columnMatched, columnInfoMap["columnMatched"].ColumnOrder);

					MoveColumn(columnAdditionalInfo, columnInfoMap["columnAdditionalInfo"].ColumnOrder);
					MoveColumn(columnScoreResult, columnInfoMap["columnScoreResult"].ColumnOrder);
					MoveColumn(columnColorGauge, columnInfoMap["columnColorGauge"].ColumnOrder);
				}
			}
			catch (Exception e)
			{
				GALDEVIOInternal.Globals.Log.WriteLogLine(LogType.Error, e.Message);
			}
		}

		/// <summary>
		/// newColumn must lie within 0 and Columns.Count - 1, or Move throws.
		/// </summary>
		private void MoveColumn(GridViewColumn column, int newColumn)
		{
			int currentColumnLocation = gridView.Columns.IndexOf(column);
			if (currentColumnLocation != newColumn)
				gridView.Columns.Move(currentColumnLocation, newColumn);
		}

		/// <summary>
		/// This runs on Unload. It writes every column's current width and position, overwriting
		/// the previous file.
		/// </summary>
		private void SaveGridColumnInfo()
		{
			var settingsFile = System.IO.Path.Combine(GALDEVIOInternal.Globals.AppDataFolder, scorecardSettingsFile);
			List<ScoreColumnInfo> columnInfo = new List<ScoreColumnInfo>();

			// The saved names must match the keys RestoreGridColumnInfo looks up.
			columnInfo.Add(new ScoreColumnInfo() { Name = "columnScoreColor", ActualWidth = columnScoreColor.ActualWidth, ColumnOrder = gridView.Columns.IndexOf(columnScoreColor) });
			columnInfo.Add(new ScoreColumnInfo() { Name = "columnCriteriaName", ActualWidth = columnCriteriaName.ActualWidth, ColumnOrder = gridView.Columns.IndexOf(columnCriteriaName) });
			columnInfo.Add(new ScoreColumnInfo() { Name = "columnMatched", ActualWidth = columnMatched.ActualWidth, ColumnOrder = gridView.Columns.IndexOf(columnMatched) });

			columnInfo.Add(new ScoreColumnInfo() { Name = "columnAdditionalInfo", ActualWidth = columnAdditionalInfo.ActualWidth, ColumnOrder = gridView.Columns.IndexOf(columnAdditionalInfo) });
			columnInfo.Add(new ScoreColumnInfo() { Name = "columnScoreResult", ActualWidth = columnScoreResult.ActualWidth, ColumnOrder = gridView.Columns.IndexOf(columnScoreResult) });
			columnInfo.Add(new ScoreColumnInfo() { Name = "columnColorGauge", ActualWidth = columnColorGauge.ActualWidth, ColumnOrder = gridView.Columns.IndexOf(columnColorGauge) });
			using (TextWriter tw = new StreamWriter(settingsFile))
			{
				XmlSerializer s = new XmlSerializer(typeof(List<ScoreColumnInfo>));
				s.Serialize(tw, columnInfo);
			}
		}

		#endregion

		private void buttonPopupAdditionalInfoClose_Click(object sender, RoutedEventArgs e)
		{
			popupAdditionalInformation.IsOpen = false;
		}

		/// <summary>
		/// Updates criteria help window layout properties
		/// </summary>
		private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			// These points keep the header curves and their fill ending at the control's right
			// edge as it resizes. The 46 and 50 heights match the XAML.
			segmentPoint1.Point3 = new System.Windows.Point(this.ActualWidth, 46);
			segmentPoint2.Point3 = new System.Windows.Point(this.ActualWidth, 46);
			segmentPoint3.Point3 = new System.Windows.Point(this.ActualWidth, 50);

			lineSegmentPoint1.Point = new System.Windows.Point(this.ActualWidth, 46);
			lineSegmentPoint2.Point = new System.Windows.Point(this.ActualWidth, 0);

		}

		private void expanderHyperlink_Click(object sender, RoutedEventArgs e)
		{
			expanderControl.IsExpanded = !expanderControl.IsExpanded;
		}
	}
}
