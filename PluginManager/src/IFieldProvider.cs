namespace FieldCommon
{
    /// <summary>
    /// A plug-in that provides fields; PluginLoader.LoadProviderPlugin finds it by its id.
    /// </summary>
    public interface IFieldProvider
    {
        string Id();
    }
}
