/*
 * Backs a WPF view that lists criteria grouped by category, with the search text and the checked
 * and selected criteria exposed as dependency properties for binding. Construction reads the
 * criteria library file through CriteriaFileManager and the categories through
 * CriteriaCategoryManager, combines them into CriteriaList and runs the search command. Category
 * edits change the shared CriteriaCategoryManager.Categories list, save it and rebuild
 * CriteriaList from disk. Criteria added or deleted here change only the in-memory lists until
 * SaveCriteriaChanges writes them to the library file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using GALDEVIOInternal.Objects;
using GALDEVIOCommon.Objects;

namespace GALDEVIOInternal.ViewModel
{
	public class CriteriaCategoriesViewModel:DependencyObject
	{
		/// <summary>
		/// Selected criteria in the IE
		/// </summary>
		public static readonly DependencyProperty SelectedCriteriaProperty = DependencyProperty.Register("SelectedCriteria", typeof(Criteria), typeof(CriteriaCategoriesViewModel), new UIPropertyMetadata(null));
		
	
		/// <summary>
		/// Criteria that are checked in the Inspector tool
		/// </summary>
		public static readonly DependencyProperty CheckedCriteriaProperty = DependencyProperty.Register("CheckedCriteria", typeof(ObservableCollection<Criteria>), typeof(CriteriaCategoriesViewModel), new UIPropertyMetadata(null));

		/// <summary>
		/// Criteria that are visible after searching
		/// </summary>
		public static readonly DependencyProperty VisibleCriteriaProperty = DependencyProperty.Register("VisibleCriteria", typeof(ObservableCollection<CategoryWithCriteria>), typeof(CriteriaCategoriesViewModel), new UIPropertyMetadata(null));
		
		/// <summary>
		/// The text in the search box
		/// </summary>
		public static readonly DependencyProperty SearchTextProperty = DependencyProperty.Register("SearchText", typeof(string), typeof(CriteriaCategoriesViewModel), new UIPropertyMetadata(""));

		/// <summary>
		/// Whether or not you can check more than one
		/// </summary>
		public static readonly DependencyProperty MultipleSelectionProperty = DependencyProperty.Register("MultipleSelection", typeof(bool), typeof(CriteriaCategoriesViewModel), new UIPropertyMetadata(false));
		
		/// <summary>
		/// Whether or not the search box should search the description as well
		/// </summary>
		public static readonly DependencyProperty SearchDescriptionProperty = DependencyProperty.Register("SearchDescription", typeof(bool), typeof(CriteriaCategoriesViewModel), new UIPropertyMetadata(false));

		/// <summary>
		/// Whether or not a selection should check the checkbox (Useful for collecting infomration for later but not running it)
		/// </summary>
		public static readonly DependencyProperty SelectionTogglesCheckboxProperty = DependencyProperty.Register("SelectionTogglesCheckbox", typeof(bool), typeof(CriteriaCategoriesViewModel), new UIPropertyMetadata(false));
		
		
        public ObservableCollection<CategoryWithCriteria> CriteriaList { get; set; }
		
		public Criteria SelectedCriteria
		{
			get { return (Criteria)GetValue(SelectedCriteriaProperty); }
			set { SetValue(SelectedCriteriaProperty, value); }
		}

		public ObservableCollection<Criteria> CheckedCriteria 
		{
			get { return (ObservableCollection<Criteria>)GetValue(CheckedCriteriaProperty); }
			set { SetValue(CheckedCriteriaProperty, value); }
		}

		public ObservableCollection<CategoryWithCriteria> VisibleCriteria 
		{
			get { return (ObservableCollection<CategoryWithCriteria>)GetValue(VisibleCriteriaProperty); }
			set { SetValue(VisibleCriteriaProperty, value); }
		}

		public string SearchText 
		{
			get { return (string)GetValue(SearchTextProperty); }
			set { SetValue(SearchTextProperty, value); }
		}

        public bool SearchDescription
        {
            get { return (bool)GetValue(SearchDescriptionProperty); }
            set { SetValue(SearchDescriptionProperty, value); }
        }

        public bool MultipleSelection
        {
            get { return (bool)GetValue(MultipleSelectionProperty); }
            set { SetValue(MultipleSelectionProperty, value); }
        }

        public bool SelectionTogglesCheckbox
        {
            get { return (bool)GetValue(SelectionTogglesCheckboxProperty); }
            set { SetValue(SelectionTogglesCheckboxProperty, value); }
        }
		
        public ICommand SearchCommand { get; set; }

		public CriteriaCategoriesViewModel()
		{
			// The search command must exist before BindCategoryList runs, because that method
			// executes it at its end.
			this.SearchCommand = new CriteriaCategorySearchCommand(this);
			BindCategoryList();
			// This is set after BindCategoryList, so it holds every category whatever the search
			// did. It is a separate collection from CriteriaList, although the category objects
			// are shared.
			this.VisibleCriteria = new ObservableCollection<CategoryWithCriteria>(CriteriaList);
			this.CheckedCriteria = new ObservableCollection<Criteria>();
			this.SearchText = "";
			this.SearchDescription = false;
			this.MultipleSelection = true;

		}
		

		private void BindCategoryList()
		{
			CriteriaFileManager manager = new CriteriaFileManager();
			string curCriteriaFileName = Path.Combine(Globals.AppDataFolder + "\\" + Globals.ApplicationTitle, "CriteriaLibrary.xml");

            // open the file and load in the criteria
            List<Criteria> critList = new List<Criteria>();
            // The result of Open is not checked. If Open fails, critList keeps whatever entries
            // were parsed before the error, possibly none.
            manager.Open(ref critList, curCriteriaFileName);
            // Reading Categories loads the category file on first use.
            this.CriteriaList = CategoryWithCriteria.CreateFromCriteria(CriteriaCategoryManager.Categories, critList).ToObservableCollection();
			this.SearchCommand.Execute(null);
		}

		/// <summary>
		/// Rebind's the category list from the XML
		/// </summary>
		public void RebindCategoryList()
		{
			this.CriteriaList = null;
			BindCategoryList();
		}

		/// <summary>
		/// Only the category named "[All Criteria]" receives the new criterion, and if that
		/// category is absent the call does nothing. Nothing is written to disk here.
		/// </summary>
		public void AddNewCriteria(Criteria criteria)
		{
			//Add it to the master category
			CategoryWithCriteria masterCategory = this.CriteriaList.Where(p => p.CategoryName == "[All Criteria]").FirstOrDefault();
			if (masterCategory != null)
			{
				masterCategory.CriteriaItems.Add(criteria);
			}

		}

		public void DeleteCriteria(Criteria criteria)
		{
			// Removes the criterion from every category that holds it, using the equality that
			// Remove applies. Nothing is saved.
			foreach (CategoryWithCriteria cat in this.CriteriaList)
			{
				cat.CriteriaItems.Remove(criteria);
			}
		}

		public void SaveCriteriaChanges()
		{
			// A criterion that sits in several categories appears several times after flattening.
			// Distinct keeps one of each, by the Criteria type's equality, before writing.
			List<Criteria> allCriteria = this.CriteriaList.SelectMany(p=>p.CriteriaItems).ToList();
			allCriteria = allCriteria.Distinct().ToList();

			CriteriaFileManager manager = new CriteriaFileManager();
			string curCriteriaFileName = Path.Combine(Globals.AppDataFolder + "\\" + Globals.ApplicationTitle, "CriteriaLibrary.xml");

			// Writes to the same CriteriaLibrary.xml path that BindCategoryList reads. The Save
			// result is not used.
			manager.Save(allCriteria, curCriteriaFileName);
		}

		public void AddCriteriaCategory(string name)
		{
			// A new GUID string becomes the category id. Names are not checked for duplicates.
			CriteriaCategoryManager.Categories.Add(new CriteriaCategory() { CategoryId = Guid.NewGuid().ToString(), CategoryName = name });

			// Save serializes the categories and reloads them; the rebind then rebuilds
			// CriteriaList from both files.
			CriteriaCategoryManager.Save();

			BindCategoryList();
		}

		public void RemoveCriteriaCategory(string id)
		{
			// An id that matches nothing removes nothing, but the list is still saved and rebound.
			CriteriaCategoryManager.Categories.RemoveAll(p => p.CategoryId == id);

			CriteriaCategoryManager.Save();
			BindCategoryList();
		}

		/// <summary>
		/// The id must match an existing category, because otherwise FirstOrDefault returns null
		/// and the assignment throws NullReferenceException before anything is saved.
		/// </summary>
		public void RenameCriteriaCategory(string id, string name)
		{
			//if we're allowing a rename, do it.
			CriteriaCategoryManager.Categories.Where(p => p.CategoryId == id).FirstOrDefault().CategoryName = name;
			CriteriaCategoryManager.Save();
			BindCategoryList();
		}

		public void AddCriteriaItemsToCategory(List<string> criteriaIds, string categoryId)
		{
			CriteriaCategory cat = CriteriaCategoryManager.Categories.Where(p => p.CategoryId == categoryId).FirstOrDefault();
			// Ids are added as given and then de-duplicated, keeping first occurrences: a,b plus
			// b,c gives a,b,c. As with rename, an unknown categoryId throws.
			cat.CriteriaItems.AddRange(criteriaIds);

			//Remove dupes first
			cat.CriteriaItems = cat.CriteriaItems.Distinct().ToList();

			CriteriaCategoryManager.Save();
			BindCategoryList();
		}

		public void RemoveCriteriaItemsFromCategory(List<string> criteriaIds, string categoryId)
		{
			CriteriaCategory cat = CriteriaCategoryManager.Categories.Where(p => p.CategoryId == categoryId).FirstOrDefault();
			// Ids that are not in the category are ignored.
			cat.CriteriaItems.RemoveAll(p => criteriaIds.Contains(p));
			CriteriaCategoryManager.Save();
			BindCategoryList();


		}
    }
}
