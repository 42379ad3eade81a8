/*
 * Wraps a resource's notes as a RichText that is fixed at construction and returned through the
 * RichText property.
 */
namespace pelnotec
{

    public class ResourceNotes
    {

        private RichText _RichText;

        public ResourceNotes(RichText aRichText)
        {
            _RichText = aRichText;
        }

        #region Public Properties

        public RichText RichText
        {
            get { return _RichText; }
        }
        
        #endregion

    }
}
