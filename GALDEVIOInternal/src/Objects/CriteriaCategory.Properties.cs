/*
 * Holds two shapes of a criteria category and converts between them. CriteriaCategory keeps only
 * the FilterIds of its criteria, while CategoryWithCriteria keeps the Criteria objects themselves
 * plus a Modifiable flag. CreateFromCriteria expands stored categories against the full criteria
 * list and puts a catch-all entry first; ToCategories flattens expanded categories back into ids.
 * Both list properties create an empty list when read while unset, so reading them never yields
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GALDEVIOCommon.Objects;
using System.Linq;

namespace GALDEVIOInternal.Objects
{
    public partial class CriteriaCategory
    {
        public string CategoryName { get; set; }
        public string CategoryId { get;set; }
        private List<string> criteriaItems;

        public List<string> CriteriaItems
        {
            get
            {
                if (criteriaItems == null)
                {
                    criteriaItems = new List<string>();
                }
                return criteriaItems;
            }
            set
            {
                criteriaItems = value;
            }
        }
    }

    public class CategoryWithCriteria : INotifyPropertyChanged
    {
        public string CategoryName { get; set; }
        public string CategoryId { get;set; }
        public bool Modifiable { get;set; }
        private List<Criteria> criteriaItems;

        public List<Criteria> CriteriaItems
        {
            get
            {
                if (criteriaItems == null)
                {
                    criteriaItems = new List<Criteria>();
                }
                return criteriaItems;
            }
            set
            {
                criteriaItems = value;
            }
        }

        /// <summary>
        /// The instance it is called on is not used. Every entry in cats is converted, including an
        /// [All Criteria] entry if the caller passes one in.
        /// </summary>
        public List<CriteriaCategory> ToCategories(List<CategoryWithCriteria> cats)
        {
            List<CriteriaCategory> retVal = new List<CriteriaCategory>();
            foreach (CategoryWithCriteria c in cats)
            {
                CriteriaCategory cat = new CriteriaCategory();
                cat.CategoryId = c.CategoryId;
                cat.CategoryName = c.CategoryName;
                cat.CriteriaItems = c.CriteriaItems.Select(p => p.FilterId).ToList();
                retVal.Add(cat);
            }
            return retVal;       
        }

        public static List<CategoryWithCriteria> CreateFromCriteria(List<CriteriaCategory> categories,List<Criteria> criteria)
        {
            List<CategoryWithCriteria> retVal = new List<CategoryWithCriteria>();
            // The catch-all entry gets a new Guid on each call, so its id differs between calls.
            // It holds the caller's criteria list object itself, not a new list.
            retVal.Add(new CategoryWithCriteria() { Modifiable = false, CategoryId = Guid.NewGuid().ToString(), 
                                                    CategoryName = "[All Criteria]", CriteriaItems = criteria});
            foreach (CriteriaCategory category in categories)
            {
                CategoryWithCriteria cat = new CategoryWithCriteria();
                cat.CategoryId = category.CategoryId;
                cat.CategoryName = category.CategoryName;
                cat.Modifiable = true;
                // Output order follows the criteria list, and ids with no matching criterion are
                // dropped. For example, ids [a, x] with criteria [a, b] give [a].
                cat.CriteriaItems = criteria.Where(p => category.CriteriaItems.Contains(p.FilterId)).ToList();
                retVal.Add(cat);
            }
            return retVal;          
        }

        /// <summary>
        /// Raises PropertyChanged for name only when at least one handler is attached.
        /// </summary>
        private void DoPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
