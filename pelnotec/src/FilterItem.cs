/*
 * Carries one filter's ID, name and untyped data, as handed to IFilterEval.
 */
namespace pelnotec
{
  public class FilterItem
  {
    public string FilterId { get; set; }
    public string FilterName { get; set; }
    public object FilterData { get; set; }

    public FilterItem()
    {
    }
  }
}
