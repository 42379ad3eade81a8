/*
 * Splits the directory of a file path into the full directory, its parent and its last folder
 * name, all computed once in the constructor and exposed read-only.
 */
using System;

namespace mpxj
{
  internal class PathModel
  {
    private string _Path;
    private string _ParentPath;
    private string _LastFolder;

    public PathModel(string aPath)
    {
      // The file name is dropped first: C:\a\b\plan.mpp gives Path C:\a\b, ParentPath C:\a and
      // LastFolder b.
      _Path = System.IO.Path.GetDirectoryName(aPath);
      _ParentPath = RemoveLastDirectory(_Path);
      _LastFolder = GetLastDirectory(_Path);
    }

    private string RemoveLastDirectory(string aPath)
    {
      string result = string.Empty;

      // Only backslash counts as a separator; a directory with none yields empty strings for both
      // parent and last folder.
      int pos = aPath.LastIndexOf('\\');

      if (pos != -1)
        result = aPath.Substring(0, pos);

      return result;
    }

    private string GetLastDirectory(string aPath)
    {
      string result = string.Empty;

      int pos = aPath.LastIndexOf('\\');

      if (pos != -1)
        result = aPath.Substring(pos + 1);

      return result;
    }

    public string Path
    {
      get
      {
        return _Path;
      }
    }

    public string ParentPath
    {
      get
      {
        return _ParentPath;
      }
    }

    public string LastFolder
    {
      get
      {
        return _LastFolder;
      }
    }
  }
}
