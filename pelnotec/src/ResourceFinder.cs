using System.Collections.Generic;

namespace pelnotec
{
  /// <summary>
  /// Finds the resources of one project by unique id; entries are only added through Add.
  /// </summary>
  public class ResourceFinder
  {
      private Dictionary<int, Resource> _ResourceByUniqueID;

      public ResourceFinder()
      {
        _ResourceByUniqueID = new Dictionary<int, Resource>();
      }

      /// <summary>
      /// A later resource with the same id replaces the earlier one, so a shared pool's resources,
      /// read after the project's own, are the ones found.
      /// </summary>
      public void Add(Resource aResource)
      {
        _ResourceByUniqueID[aResource.UniqueID.Value] = aResource;
      }

      /// <summary>
      /// Returns null when no resource has that id, instead of throwing.
      /// </summary>
      public Resource Find(ResourceUniqueID aUniqueID)
      {
        Resource resource = null;
        _ResourceByUniqueID.TryGetValue(aUniqueID.Value, out resource);
        return resource;
      }
  }
}
