using java.lang;

namespace mpxj
{
 class ParentPathFinder : PathFinder
 {
  /// <summary>
  /// Find the path of the sub project based on the parent path.
  /// </summary>
  /// <param name="aParentPath"></param>
  /// <param name="aSubProjectPath"></param>
  /// <returns></returns>
  public override bool Find(string aParentPath, string aSubProjectPath)
  {
   //Get the directory of the parent.
   string t_path = System.IO.Path.GetDirectoryName(aParentPath);
   // Only the file name of the stored path is kept, so any folder recorded in the parent file is
   // ignored.
   string t_fileName = System.IO.Path.GetFileName(aSubProjectPath);

   // The subproject is looked for in the same folder as the parent file.
   t_path = System.IO.Path.Combine(t_path, t_fileName);
   bool t_exists = System.IO.File.Exists(t_path);

   if(t_exists == true)
   {
    // The path is stored only when the file exists, so a failed search leaves the previous path
    // unchanged.
    SetPath(t_path);
   }

   return t_exists;
  }
 }
}
