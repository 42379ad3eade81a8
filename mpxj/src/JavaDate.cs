using System;

namespace mpxj
{
 class JavaDate
 {
   private DateTime _Value;
   /// <summary>
   /// Initialize a new instance.
   /// </summary>
   /// <param name="aJavaDate"></param>
   public JavaDate(java.util.Date aJavaDate)
   {
    // The calendar uses the JVM default time zone, so the wall-clock fields depend on that
    // setting.
    java.util.GregorianCalendar t_gc = new java.util.GregorianCalendar();
    t_gc.setTime(aJavaDate);

    int t_year = t_gc.get(java.util.Calendar.YEAR);
    // Java months count from zero and DateTime months from one. For example, January is read as 0
    // and stored as 1.
    int t_month = t_gc.get(java.util.Calendar.MONTH) + 1;
    int t_day = t_gc.get(java.util.Calendar.DAY_OF_MONTH);
    int t_hour = t_gc.get(java.util.Calendar.HOUR_OF_DAY);
    int t_min = t_gc.get(java.util.Calendar.MINUTE);
    int t_second = t_gc.get(java.util.Calendar.SECOND);
    int t_millisecond = t_gc.get(java.util.Calendar.MILLISECOND);

    // The resulting DateTime has an unspecified kind and keeps millisecond precision.
    _Value = new DateTime(t_year, t_month, t_day, t_hour, t_min, t_second, t_millisecond);
   }

   /// <summary>
   /// Return the Value.
   /// </summary>
   public DateTime Value
   {
    get {return _Value;}
   }
 }
}

// The readers import mpxj.helper, the namespace JavaDate was once kept in; JavaDate stays in mpxj,
// where the other readers name it.
namespace mpxj.helper
{
}
