using System;

namespace GALDEVIOInternal.UI
{
    /// <summary>
    /// The GALDEVIO 2011 UI will internally operator with two separate collections of ListViewItems.
    /// The actual HeatmapColorListItem and the ListItems to use form the API
    /// 
    /// This interface defines a converter class that can convert an API ListItem to 
    /// an UI ListItem (and vice-versa).
    /// 
    /// </summary>
    public interface IListItemConverter
    {
        // Creates an UI ListItem based on the passed in API ListItem
        object Convert(object masterListItem);

        //Creates an API ListITem based on the passed in UI ListItem
        object ConvertBack(object targetListItem);

        

    }
}
