/*
 * Picks an alternating row background for a ListView: the bound value must be the ListViewItem
 * container itself, and its position in the owning ListView decides the brush. Even positions get
 * WhiteSmoke and odd positions get White.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Data;

namespace GALDEVIOInternal
{
    public class BackgroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {     
            ListViewItem item = (ListViewItem)value;   
            ListView view = ItemsControl.ItemsControlFromItemContainer(item) as ListView;   
            // The position comes from the container generator, e.g. the third row has index 2, and
            // 2 % 2 == 0 gives WhiteSmoke.
            int index = view.ItemContainerGenerator.IndexFromContainer(item);            
            if(index % 2 == 0) 
            {   
                return Brushes.WhiteSmoke;   
            }    
            return Brushes.White;   
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The conversion is one-way, so a two-way binding through this converter fails on
            // write-back.
            throw new NotSupportedException();
        }
    }
}
