/*
 * Holds one DateTime fixed at construction and returns it unchanged through Value, with no
 * conversion or check applied.
 */
namespace pelnotec
{
    public class ProjectHeaderLastModificationDate
    {
        private System.DateTime _Value;

        public ProjectHeaderLastModificationDate(System.DateTime aDateTime)
        {
            _Value = aDateTime;
        }
        public System.DateTime Value
        {
            get { return _Value; }
        }
    }
}
