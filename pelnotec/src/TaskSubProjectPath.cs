/*
 * Field holding a task's subproject path string, stored as given and only read afterward.
 */
namespace pelnotec
{
  public class TaskSubProjectPath
    : Field
  {
    private string _Value;

    public TaskSubProjectPath(string aTaskSubProjectPath)
    {
      _Value = aTaskSubProjectPath;
    }
    
    public string Value
    {
      get
      {
        return _Value;
      }
    }
  }
}
