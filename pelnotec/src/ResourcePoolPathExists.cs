namespace pelnotec
{
    /// <summary>
    /// Whether the resource pool file named by ResourcePoolPath was found.
    /// </summary>
    public class ResourcePoolPathExists
    {
        private bool _Value;

        public ResourcePoolPathExists(bool aValue)
        {
            _Value = aValue;
        }

        public bool Value
        {
            get { return _Value; }
        }
    }
}
