/*
 * A WPF user control that shows criteria grouped by category in a tree, with a search box, a
 * checkbox on each criterion and context menus for editing categories. Its data lives in a
 * CriteriaCategoriesViewModel that is also the DataContext, and most public members forward to it
 * before refreshing the tree. After a refresh or load, the "[All Criteria]" node is expanded and
 * its first child selected. Selection changes pass through NotifySelectionChanged, which copies
 * the selected Criteria into the view model and raises the bubbling SingleSelectionChanged event.
 * Right-click handlers record the clicked TreeViewItem in clickedItem, and the context-menu
 * handlers act on it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Markup;
using GALDEVIOInternal.Objects;
using GALDEVIOInternal.ViewModel;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal.Windows;
using System.Windows.Threading;
using GALDEVIOInternal.UI;

namespace GALDEVIOInternal.Controls
{  
    public partial class CriteriaCategoriesControl
    {
        /// <summary>
        /// Bubbling routed event that is raised only from NotifySelectionChanged; handlers attach
        /// through the SingleSelectionChanged wrapper below, so they can also be set on an ancestor
        /// element.
        /// </summary>
        public static readonly RoutedEvent SingleSelectionChangedEvent = EventManager.RegisterRoutedEvent
               ("SingleSelectionChanged", RoutingStrategy.Bubble, typeof(SingleSelectionChangedEventHandler), typeof(CriteriaCategoriesControl));
        public delegate void SingleSelectionChangedEventHandler(object sender, RoutedEventArgs e);

        /// <summary>
        /// Created before InitializeComponent so the view model exists before any handler wired in
        /// the markup can run.
        /// </summary>
        private readonly CriteriaCategoriesViewModel vm;
        private Point lastMousePos;
        /// <summary>
        /// The TreeViewItem under the mouse at the last right-button press or context-menu opening.
        /// It stays null when the click hit no item, and every menu handler then returns without
        /// acting.
        /// </summary>
        private TreeViewItem clickedItem = null;
        /// <summary>
        /// Name that identifies the catch-all category node. That node is expanded by default, its
        /// rename and remove entries are disabled, and criteria cannot be removed from it.
        /// </summary>
        private string allCategoriesName = "[All Criteria]";
        public CriteriaCategoriesControl()
        {          
            vm = new CriteriaCategoriesViewModel();
            InitializeComponent();
            this.DataContext = vm;
        }

        public Criteria SelectedCriteria 
        {
          get      
          {
            return vm.SelectedCriteria;
          }
        }
        public List<Criteria> CheckedCriteria
        {

            get
            {
                // ToList returns a new list, so callers can change the result without touching the
                // view model's collection.
                return vm.CheckedCriteria.ToList();
            }
     
        }
        public bool MultipleSelection
        {
            get
            {
                return vm.MultipleSelection;
            }
            set
            {
                vm.MultipleSelection = value;
            }
        }
        public bool SelectionTogglesCheckbox
        {
            get
            {
                return vm.SelectionTogglesCheckbox;
            }
            set
            {
                vm.SelectionTogglesCheckbox = value;
            }
        }
        public List<Criteria> CriteriaList
        {
            get
            {
                // Flattens the items of every category into one list; a criterion placed in two
                // categories appears twice, because SelectMany does not remove duplicates.
                return vm.CriteriaList.SelectMany(p => p.CriteriaItems).ToList();
            }
        }
        public event SingleSelectionChangedEventHandler SingleSelectionChanged
        {
            add
            {
               AddHandler(SingleSelectionChangedEvent, value);
            }
            remove
            {
                RemoveHandler(SingleSelectionChangedEvent, value);
            }
        }

        /// <summary>
        /// Adds a new criteria to the criteria tree
        /// </summary>
        /// <param name="criteria"></param>
        public void AddNewCriteria(Criteria criteria)
        {
            // The view model changes the data first, and the refresh then makes the tree re-read
            // it and re-apply the default expansion.
            vm.AddNewCriteria(criteria);
            RefreshCriteriaTree();
        }
        /// <summary>
        /// Deletes criteria frmo the library
        /// </summary>
        /// <param name="criteria"></param>
        public void DeleteCriteria(Criteria criteria)
        {           
            vm.DeleteCriteria(criteria);
            RefreshCriteriaTree();
        }
        /// <summary>
        /// Saves changes to criteria object categories and item lists
        /// </summary>
        public void SaveCriteriaChanges()
        {
            // Only persists the view model's state; the tree is not refreshed here.
            vm.SaveCriteriaChanges();
        }
        /// <summary>
        /// Sets the selected criteria object.  If the object does not exist, no changes
        /// are made.  In that case be sure to set the SelectedCriteria object if 
        /// that is required as part of the return back to the calling form.
        /// </summary>
        /// <param name="crit"></param>
        public void SetSelection(Criteria crit)
        {
            TreeViewHelper.SelectItem(treeViewCategoryTree, crit);
        }
        /// <summary>
        /// Rebinds the entire control including the category lists
        /// </summary>
        public void RebindCategoryTree()
        {
            // Reloads the categories in the view model before refreshing, because the refresh only
            // redraws what the view model already holds.
            vm.RebindCategoryList();
            RefreshCriteriaTree();  
        }
        /// <summary>
        /// If new objects are added to any of the collections, this call will
        /// refresh the entire tree by re-initializing all sections of the tree.
        /// It also ensures any visible objects will be shown
        /// </summary>
        public void RefreshCriteriaTree()
        {           
            // Regenerates the item containers from the bound collections.
            // EnsureAllCategoryExpanded then skips any category whose container ContainerFromItem
            // does not return yet.
            treeViewCategoryTree.Items.Refresh();
            EnsureAllCategoryExpanded();
        }

        /// <summary>
        /// After a search, finds the first item of each visible category among that category's
        /// children by FilterId, selects it, and expands the category if it was collapsed.
        /// </summary>
        private void EnsureSearchedItemExpanded()
        {         
            // An empty search result leaves the selection and expansion as they are.
            if(vm.VisibleCriteria.Count == 0)
            {
                return;
            }

            Criteria firstItem;
            TreeViewItem treeViewItem;
            Criteria critItem;
            foreach (CategoryWithCriteria cat in vm.VisibleCriteria)
            {
                if (cat.CriteriaItems.Count > 0)
                {
                    firstItem = cat.CriteriaItems[0];
                   

                    // ContainerFromItem returns null for a category whose container has not been
                    // generated, and that category is skipped.
                    treeViewItem = treeViewCategoryTree.ItemContainerGenerator.ContainerFromItem(cat) as TreeViewItem;
                    if (treeViewItem != null)
                    {
                        foreach (var item in treeViewItem.Items)
                        {
                            critItem = item as Criteria;
                            if (critItem != null)
                            {
                                // Matches on FilterId rather than by reference, so an equal
                                // criterion object found in the tree still counts.
                                if (critItem.FilterId == firstItem.FilterId)
                                {
                                    TreeViewHelper.SelectItem(treeViewCategoryTree, item);
                                    if (!treeViewItem.IsExpanded)
                                    {
                                        treeViewItem.IsExpanded = true;
                                        // The inner loop stops only after it expands a category.
                                        // Because each qualifying category selects its match in
                                        // turn, the selection that remains comes from the last
                                        // visible category with items and a container.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Expands the "[All Criteria]" node only when no category is already expanded, then
        /// selects that node's first child if the tree has no selection.
        /// </summary>
        private void EnsureAllCategoryExpanded()
        {            
            bool expandedItem = false;
            TreeViewItem allTreeVwItem = null;

            //Only expand the default item.  This is the item that is named [All]
            Globals.Log.WriteLogLine(LogType.Info, "EnsureAllCategoryExpanded");
          

            // The scan stops at the first expanded category. For example, with categories [A
            // (expanded), All Criteria], it breaks at A with allTreeVwItem still null, so the
            // method logs and returns without selecting anything.
            foreach (var item in treeViewCategoryTree.Items)
            {                
                if (item is CategoryWithCriteria)
                {                   
                    CategoryWithCriteria cat = item as CategoryWithCriteria;
                    TreeViewItem tvi = treeViewCategoryTree.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
                    if (tvi != null)
                    {
                      
                        if(cat.CategoryName == allCategoriesName)
                        {
                            allTreeVwItem = tvi;
                        }

                        if (tvi.IsExpanded)
                        {
                            expandedItem = true;
                            break;
                        }
                    }
                }
            }
            // Expands only when nothing else is open, which keeps a category the user already
            // expanded.
            if(!expandedItem && allTreeVwItem != null)
            {
                allTreeVwItem.IsExpanded = true;
                Globals.Log.WriteLogLine(LogType.Info, "Expanding all categories");

            }

            if(allTreeVwItem == null)
            {
                Globals.Log.WriteLogLine(LogType.Info, "Could not expand because All Criteria node was not found");
                return;
            }

            // Calls NotifySelectionChanged directly, so vm.SelectedCriteria and any
            // SingleSelectionChanged listeners reflect this default selection.
            if(treeViewCategoryTree.SelectedItem == null && allTreeVwItem.Items.Count > 0)
            {
                TreeViewHelper.SelectItem(treeViewCategoryTree, allTreeVwItem.Items[0]);
                NotifySelectionChanged();

            }
        }
        /// <summary>
        /// Runs a search on each keystroke while keeping each category's expanded state. The state
        /// is recorded by CategoryId before the search and written back afterwards to categories
        /// that still have containers.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            Dictionary<string, bool> expandedList = new Dictionary<string, bool>();

            TreeViewItem tvi;
            CategoryWithCriteria catItem;
            foreach (var item in treeViewCategoryTree.Items)
            {
                tvi = treeViewCategoryTree.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
                catItem = tvi.DataContext as CategoryWithCriteria;
                // The dictionary is keyed by CategoryId, so Add throws if two categories share an
                // id.
                expandedList.Add(catItem.CategoryId, tvi.IsExpanded);
            }
          
            // The event's OriginalSource is the search TextBox, and it is also the one focused
            // again at the end.
            TextBox txtSearch = e.OriginalSource as TextBox;

            // SearchCommand runs with no parameter, so the new text reaches it only through
            // vm.SearchText, which is assigned first.
            vm.SearchText = txtSearch.Text;
            vm.SearchCommand.Execute(null);

            foreach (var item in treeViewCategoryTree.Items)
            {
                tvi = treeViewCategoryTree.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
                // A category may have no container yet after the search, so it is skipped rather
                // than restored.
                if (tvi == null)
                {
                    continue;
                }
                catItem = tvi.DataContext as CategoryWithCriteria;
                // Categories that were not present before the search keep their default expansion.
                if (expandedList.ContainsKey(catItem.CategoryId))
                {
                    tvi.IsExpanded = expandedList[catItem.CategoryId];
                }
            }

            EnsureSearchedItemExpanded();

            // Focus is queued at Loaded priority so it runs after the tree update has been laid
            // out, which returns keyboard focus to the search box.
            System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Loaded, new DispatcherOperationCallback(delegate(object param)
            {
                txtSearch.Focus();
                return null;
            }), this);

        }

        private void menuItemAddCategory_Click(object sender, RoutedEventArgs e)
        {
            // The modal dialog returns true only on confirmation; a false or null result leaves
            // the categories unchanged.
            CategoryWindow catWindow = new CategoryWindow();
            bool? result = catWindow.ShowDialog();
            if (result == true)
            {
                vm.AddCriteriaCategory(catWindow.CategoryName);
            }
        }
        private void menuItemRemoveCategory_Click(object sender, RoutedEventArgs e)
        {
            // Relies on clickedItem from the last right-click; does nothing when that click hit a
            // criterion or no item.
            if (clickedItem == null)
            {
                return;
            }
            if (clickedItem.DataContext is CategoryWithCriteria)
            {
                CategoryWithCriteria cat = clickedItem.DataContext as CategoryWithCriteria;
                vm.RemoveCriteriaCategory(cat.CategoryId);
            }
        }
        private void menuItemRenameCategory_Click(object sender, RoutedEventArgs e)
        {
            if (clickedItem == null)
            {
                return;
            }
            if (clickedItem.DataContext is CategoryWithCriteria)
            {
                CategoryWithCriteria cat = clickedItem.DataContext as CategoryWithCriteria;
                // The dialog is filled with the current name, and the rename is applied by
                // CategoryId, so the category's identity stays the same.
                CategoryWindow catWindow = new CategoryWindow();
                catWindow.CategoryName = cat.CategoryName;
                bool? result = catWindow.ShowDialog();
                if (result == true)
                {
                    vm.RenameCriteriaCategory(cat.CategoryId, catWindow.CategoryName);
                }
            }
        }
        /// <summary>
        /// Adds every checked criterion in the tree, not just the clicked one, to the category that
        /// was clicked, or to the parent category of the clicked criterion.
        /// </summary>
        private void menuItemAddCriteria_Click(object sender, RoutedEventArgs e)
        {
            if (clickedItem == null)
            {
                return;
            }

            // Reads the checkboxes from the tree itself; with nothing checked, nothing is added.
            List<Criteria> critList = GetCheckedCriteria();
            if(critList.IsNullOrEmpty())
            {
                return;
            }

            CategoryWithCriteria cat = null;

            // if clicked item is a category item, no need to go to the parent item
            if (clickedItem.DataContext is CategoryWithCriteria)
            {
                cat = clickedItem.DataContext as CategoryWithCriteria;
            }

            // if clicked item is criteria item, go up to the parent item which is a category item
            else
            {
                // A criterion's container sits under its category's container, so the parent's
                // DataContext gives the target category.
                TreeViewItem parentItem = TreeViewHelper.GetParentItem(treeViewCategoryTree, clickedItem);
                if (parentItem != null)
                {
                    if (parentItem.DataContext is CategoryWithCriteria)
                    {
                        cat = parentItem.DataContext as CategoryWithCriteria;
                    }
                }
            }

            if (cat != null)
            {
                // The view model receives FilterIds, not Criteria objects.
                List<string> list = (from p in critList select p.FilterId).ToList();
                vm.AddCriteriaItemsToCategory(list, cat.CategoryId);
            }
        }
        /// <summary>
        /// Uses the same target-category lookup as menuItemAddCriteria_Click, but refuses to remove
        /// criteria from the "[All Criteria]" node.
        /// </summary>
        private void menuItemRemoveCriteria_Click(object sender, RoutedEventArgs e)
        {
            if (clickedItem == null)
            {
                return;
            }

            List<Criteria> critList = GetCheckedCriteria();
            if (critList.IsNullOrEmpty())
            {
                return;
            }

            CategoryWithCriteria cat = null;

            // if clicked item is a category item, no need to go to the parent item
            if (clickedItem.DataContext is CategoryWithCriteria)
            {
                cat = clickedItem.DataContext as CategoryWithCriteria;
            }

            // if clicked item is criteria item, go up to the parent item which is a category item
            else
            {
                TreeViewItem parentItem = TreeViewHelper.GetParentItem(treeViewCategoryTree, clickedItem);
                if (parentItem != null)
                {
                    if (parentItem.DataContext is CategoryWithCriteria)
                    {
                        cat = parentItem.DataContext as CategoryWithCriteria;
                    }
                }
            }

            // The message below is shown both when the target is "[All Criteria]" and when no
            // category could be found (cat is null).
            if (cat != null && cat.CategoryName != allCategoriesName)
            {
                List<string> list = (from p in critList select p.FilterId).ToList();
                vm.RemoveCriteriaItemsFromCategory(list, cat.CategoryId);
                return;
            }

            System.Windows.MessageBox.Show("Cannot remove all items from the [All Criteria] category.  To permanently remove a criteria item, please use the Criteria Manager.",
                Globals.ApplicationTitle);
        }

        /// <summary>
        /// Collects the criteria whose template checkbox is checked by walking the generated
        /// containers, category by category. Criteria without a generated container are not
        /// counted, and a checked criterion that appears under two categories is added twice.
        /// </summary>
        private List<Criteria> GetCheckedCriteria()
        {
            List<Criteria> checkedCriteria = new List<Criteria>();

            TreeViewItem tvi;
            Criteria critItem;
            ContentPresenter contentPresenter;
            DataTemplate dataTemplate;
            CheckBox cb;
            foreach (var item in treeViewCategoryTree.Items)
            {
                tvi = treeViewCategoryTree.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;

                // Every child of a category is cast to Criteria, so each category's Items must
                // hold only Criteria.
                foreach (Criteria criteria in tvi.Items)
                {
                    TreeViewItem tviCrit = tvi.ItemContainerGenerator.ContainerFromItem(criteria) as TreeViewItem;
                    if(tviCrit != null)
                    {
                        critItem = tviCrit.DataContext as Criteria;
                        contentPresenter = WPFHelpers.FindVisualChild<ContentPresenter>(tviCrit);
                        dataTemplate = contentPresenter.ContentTemplate;
                        // The name must match the CheckBox in the criterion's DataTemplate; it is
                        // found through the ContentPresenter that the template was applied to.
                        cb = dataTemplate.FindName("checkBoxCriteriaSelected", contentPresenter) as CheckBox;
                        if (cb.IsChecked == true)
                        {
                             checkedCriteria.Add(critItem);
                        }
                    }                   
                }               
            }

            return checkedCriteria;
        }

        /// <summary>
        /// Hit-tests at the mouse position, walks up to the enclosing TreeViewItem, picks the
        /// category or criteria menu from the resources based on its DataContext, and opens it. A
        /// DataContext of neither type reopens whatever menu was last set.
        /// </summary>
        private void treeViewCategoryTree_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            Point p = Mouse.GetPosition(sender as UIElement);
            DependencyObject depObj = treeViewCategoryTree.InputHitTest(p) as DependencyObject;
            clickedItem = WPFHelpers.GetDependencyObjectFromVisualTree(depObj, typeof(TreeViewItem)) as TreeViewItem;

            if (clickedItem == null)
            {
                return;
            }

            if (clickedItem.DataContext is CategoryWithCriteria)
            {
                treeViewCategoryTree.ContextMenu = this.Resources["contextMenuCategory"] as ContextMenu;
                CategoryWithCriteria cat = clickedItem.DataContext as CategoryWithCriteria;

                // On the catch-all node, every menu item except the one whose header is "Add
                // Category" is disabled. The match is on header text, so changing that text in the
                // markup changes which item stays enabled.
                bool catAllowChange = cat.CategoryName != allCategoriesName;

                foreach (var child in treeViewCategoryTree.ContextMenu.Items)
                {
                    if(child is MenuItem)
                    {
                        MenuItem menuItem = child as MenuItem;
                        if(menuItem.Header.ToString() != "Add Category")
                        {
                            menuItem.IsEnabled = catAllowChange;
                        }

                    }
                }
            }
            else if (clickedItem.DataContext is Criteria)
            {              
                ContextMenu cm = this.Resources["contextMenuCriteria"] as ContextMenu;

                foreach (var item in cm.Items)
                {
                     if(item is MenuItem)
                     {
                         MenuItem parentMenuItem = item as MenuItem;
                         if(parentMenuItem.Header is string)
                         {
                             string menuItemText = parentMenuItem.Header as string;
                             // The submenu is cleared and rebuilt on each opening, with one entry
                             // per category in CriteriaCategoryManager.Categories. Each entry's
                             // Tag holds its category, so entries do not build up across openings.
                             if (menuItemText.Contains ("Add Checked Criteria to Category"))
                             {
                                 if(parentMenuItem.Items != null)
                                 {
                                     parentMenuItem.Items.Clear();
                                 }
                                 foreach(CriteriaCategory category in CriteriaCategoryManager.Categories)
                                 {
                                     MenuItem mi = new MenuItem();
                                     mi.Header = category.CategoryName;
                                     mi.Tag = category;
                                     mi.Click += new RoutedEventHandler(addCriteria_Click);
                                     parentMenuItem.Items.Add(mi);
                                  }
                             }

                         }

                     }
                }
                treeViewCategoryTree.ContextMenu = cm;
            }
            // Reached only when clickedItem is not null, since the earlier return skips opening
            // the menu.
            treeViewCategoryTree.ContextMenu.IsOpen = true;
        }

        private void addCriteria_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mi = sender as MenuItem;
            if(mi == null)
            {
                return;
            }

            // The target category comes from the Tag set when the submenu was built. With no
            // checked criteria, an empty list is passed on.
            CriteriaCategory category = mi.Tag as CriteriaCategory;
            List<string> list = GetCheckedCriteria().Select(p => p.FilterId).ToList();
            vm.AddCriteriaItemsToCategory(list, category.CategoryId);

        }

        private void treeViewCategoryTree_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Records clickedItem on the right-button press as well, so the menu handlers see the
            // item under the pointer.
            DependencyObject depObj = treeViewCategoryTree.InputHitTest(e.GetPosition(sender as UIElement)) as DependencyObject;
            clickedItem = WPFHelpers.GetDependencyObjectFromVisualTree(depObj, typeof(TreeViewItem)) as TreeViewItem;
        }

        private void checkBoxCriteriaSelected_Checked(object sender, RoutedEventArgs e)
        {
            // Every Checked and Unchecked event replaces the whole list with a fresh scan of the
            // tree.
            vm.CheckedCriteria = GetCheckedCriteria().ToObservableCollection();
           
        }

        private void treeViewCategoryTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Forwards tree selection changes to the shared notification path.
            NotifySelectionChanged();
        }

        /// <summary>
        /// Sets the selected items and fires off an event notifying listeners that a
        /// change has occured in the view
        /// </summary> 
        private void NotifySelectionChanged()
        {           
            // When a category is selected, the cast gives null, so SelectedCriteria is cleared but
            // the event is still raised.
            vm.SelectedCriteria = treeViewCategoryTree.SelectedItem as Criteria;

            RoutedEventArgs newEventArgs = new RoutedEventArgs(CriteriaCategoriesControl.SingleSelectionChangedEvent, this);
            RaiseEvent(newEventArgs);   
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The default expansion first runs here, once the control has loaded.
            EnsureAllCategoryExpanded();           
        }

        /// <summary>
        /// Toggles the state of the checkbox related to the passed in criteria
        /// </summary>
        /// <param name="criteria"></param>
        private void ToggleCheckBox(Criteria criteria)
        {
            // Flips the checkbox of the tree's currently selected item, not one located from the
            // criteria argument, and keeps vm.CheckedCriteria in step with it. The only caller
            // passes the selected item.
            if (criteria == null)
            {                
                return;
            }

            TreeViewItem tvi = TreeViewHelper.GetTreeViewItem(treeViewCategoryTree, null, treeViewCategoryTree.SelectedItem);
            if(tvi == null)
            {
                return;
            }
                    
            ContentPresenter contentPresenter = WPFHelpers.FindVisualChild<ContentPresenter>(tvi);
            DataTemplate dataTemplate = contentPresenter.ContentTemplate;
            CheckBox cb = dataTemplate.FindName("checkBoxCriteriaSelected", contentPresenter) as CheckBox;

            if(cb.IsChecked == true)
            {

                cb.IsChecked = false;               
                vm.CheckedCriteria.Remove(criteria);
            }
            else
            {
                cb.IsChecked = true;
                // The Contains check stops the same criterion from being added twice.
                if (!vm.CheckedCriteria.Contains(criteria))
                {
                    vm.CheckedCriteria.Add(criteria);
                }
            }         
        }

        private void treeViewCategoryTree_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

            // A left-click toggles a checkbox only when SelectionTogglesCheckbox is set and the
            // selected item is a Criteria; clicking a category toggles nothing.
            if (treeViewCategoryTree.SelectedItem != null)
            {
                TreeViewItem tvi = treeViewCategoryTree.ItemContainerGenerator.ContainerFromItem(treeViewCategoryTree.SelectedItem) as TreeViewItem;
                Criteria criteria = treeViewCategoryTree.SelectedItem as Criteria;
                if(criteria != null && SelectionTogglesCheckbox)
                {
                    ToggleCheckBox(criteria);
                }
            }
        }
    }
}
