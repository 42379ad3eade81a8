/*
 * Looks for a subproject file in a child folder of the parent file's directory, named by the
 * LastFolder of the subproject path, and records the path through SetPath when the file exists.
 */
namespace mpxj
{
  using System.IO;

  class
  ChildPathFinder : PathFinder
  {
    override public bool
    Find(string
           aParentPath,
         string
           aSubProjectPath)
    {
      bool
      result = false;

      string
      parentDirectory = System.IO.Path.GetDirectoryName(aParentPath);

      PathModel
      aPathModel = new PathModel(aSubProjectPath);

      // An empty LastFolder means there is no folder to try, so Find returns false without
      // touching the disk.
      if
      (
        aPathModel.LastFolder != string.Empty
      )
      {
        string
        subProjectDirectory =
        System.IO.Path.Combine(parentDirectory,aPathModel.LastFolder);

        string
        fileName = System.IO.Path.GetFileName(aSubProjectPath);

        string
        subProjectPath =
        System.IO.Path.Combine(subProjectDirectory,fileName);

        // E.g. parent C:\plans\main.mpp with LastFolder "sub" and file s.mpp tests
        // C:\plans\sub\s.mpp.
        result = File.Exists(subProjectPath);

        if(result)
        {
          SetPath(subProjectPath);
        }
      }

      return result;
    }
  }
}
