namespace pelnotec
{
  /// <summary>
  /// Finds assignments within the project it was made for; a null project is stored unchecked.
  /// </summary>
  public class AssignmentFinder
  {
      private Project _Project;

      public AssignmentFinder(Project aProject)
      {
        _Project = aProject;
      }
  }
}
