/*
 * Adds ProjectHeaderFileName to the header property types when an instance is constructed.
 */
namespace mpxj
{
  using pelnotec;

  class
  MPXJProjectHeaderProperties : ProjectHeaderProperties
  {
    #region Construction

    public
    MPXJProjectHeaderProperties()
    {
      Types.Add(typeof(ProjectHeaderFileName));
    }

    #endregion
  }
}
