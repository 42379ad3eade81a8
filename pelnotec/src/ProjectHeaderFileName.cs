namespace pelnotec
{
    /// <summary>
    /// The file a project was read from; FullFileName reads through to the held file name.
    /// </summary>
    public class ProjectHeaderFileName
    {
        private pelnotec.File.FileName _Value;

        public ProjectHeaderFileName(pelnotec.File.FileName aFileName)
        {
            _Value = aFileName;
        }

        public pelnotec.File.FileName Value
        {
            get { return _Value; }
        }

        public string FullFileName
        {
            get { return _Value.FullFileName; }
        }
    }
}
