/*
 * Filters the view model's criteria categories by its search text and publishes the result by
 * replacing VisibleCriteria with a new collection on each run. The inputs are SearchText,
 * SearchDescription and CriteriaList, read at the moment the command runs. Nothing is kept between
 * runs, and CanExecute always returns true.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using GALDEVIOInternal.Objects;

namespace GALDEVIOInternal.ViewModel
{
    /// <summary>
    /// Fills the view model's VisibleCriteria from CriteriaList: every category when the search
    /// text is empty, otherwise each category that has criteria whose name (and, with
    /// SearchDescription, description) contains the text, ignoring case, with only those criteria.
    /// </summary>
    public class CriteriaCategorySearchCommand : ICommand
    {
        private readonly CriteriaCategoriesViewModel vm;

        public CriteriaCategorySearchCommand(CriteriaCategoriesViewModel vm)
        {
            this.vm = vm;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // With no list loaded yet, VisibleCriteria keeps whatever it held before rather than
            // being cleared.
            if (vm.CriteriaList == null)
            {
                return;
            }

            string text = vm.SearchText;
            if (string.IsNullOrEmpty(text))
            {
                // The collection is new, but its categories are the same objects as in
                // CriteriaList, so every criterion of every category shows.
                vm.VisibleCriteria = new ObservableCollection<CategoryWithCriteria>(vm.CriteriaList);
                return;
            }

            ObservableCollection<CategoryWithCriteria> visible = new ObservableCollection<CategoryWithCriteria>();
            foreach (CategoryWithCriteria category in vm.CriteriaList)
            {
                // For example, the text "cost" matches a criterion named "Total Cost". A criterion
                // whose name misses is still kept when SearchDescription is set and its
                // description holds the text.
                var matches = category.CriteriaItems.Where(p => Contains(p.Name, text) || (vm.SearchDescription && Contains(p.Description, text))).ToList();
                if (matches.Count > 0)
                {
                    // A new category object carries the matches, so CriteriaList keeps its full
                    // item lists. Categories without a match are left out.
                    visible.Add(new CategoryWithCriteria()
                    {
                        CategoryId = category.CategoryId,
                        CategoryName = category.CategoryName,
                        Modifiable = category.Modifiable,
                        CriteriaItems = matches
                    });
                }
            }
            vm.VisibleCriteria = visible;
        }

        private static bool Contains(string value, string text)
        {
            // A null name or description never matches. The ordinal comparison ignores case but
            // not culture.
            return value != null && value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
