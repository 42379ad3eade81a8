/*
 * Loads a global MPT file with a FileReader, extracts its filters with a FilterReader and adds
 * each one to the caller's filter set; both helpers are created once per instance.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  GlobalMPTFilterReader
  {
    FileReader
    _FileReader;

    FilterReader
    _FilterReader;

    #region Construction

    public
    GlobalMPTFilterReader()
    {
      _FileReader = new FileReader();
      _FilterReader = new FilterReader();
    }

    #endregion

    public void
    Read(string aGlobalMPTFileName,
         Set<FilterItem> aFilters)
    {
      ProjectFile
      globalProjectFile =
      _FileReader.Read(aGlobalMPTFileName);

      Set<FilterItem>
      filters =
      _FilterReader.Read(globalProjectFile);

      // Filters are added one at a time to aFilters, which keeps whatever it held before the call.
      foreach(FilterItem
              aFilterItem
              in
              filters)
      {
        aFilters.Add(aFilterItem);
      }
    }
  }
}
