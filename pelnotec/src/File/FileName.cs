namespace pelnotec.File
{

    /// <summary>
    /// Holds a file's full name (its path) as passed, with no path checks.
    /// </summary>
    public class FileName
    {

        private string _FullFileName;

        public FileName(string aFullFileName)
        {
            _FullFileName = aFullFileName;
        }

        public string FullFileName
        {
            get { return _FullFileName; }
        }

    }
}
