/*
 * Builds a set of pelnotec filter items from every task filter in the MPXJ project file, walking
 * them in list order.
 */
namespace mpxj
{
    internal class FilterReader
    {
        public pelnotec.Set<pelnotec.FilterItem> Read(net.sf.mpxj.ProjectFile aMPXJProjectFile)
        {
            pelnotec.Set<pelnotec.FilterItem> rFilterItemSet = new pelnotec.Set<pelnotec.FilterItem>();

            var collection = aMPXJProjectFile.getAllTaskFilters();
            var iterator = collection.listIterator();

            while (iterator.hasNext())
            {
                var filter = iterator.next() as net.sf.mpxj.Filter;
                var filterItem = new pelnotec.FilterItem();

                // The ID is stored as text and the name as given, and the MPXJ Filter object
                // itself is kept in FilterData.
                filterItem.FilterId = filter.getID().toString();
                filterItem.FilterName = filter.getName();
                filterItem.FilterData = filter;

                rFilterItemSet.Add(filterItem);
            }

            return rFilterItemSet;
        }
    }
}
