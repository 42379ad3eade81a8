using GALDEVIOCommon.Objects;

namespace GALDEVIOCommon
{
    /// <summary>
    /// Handles a request for output from a renderer.
    /// </summary>
    public delegate void OutputRequestDelegate(IOutputRenderer renderer, RendererEventArgs e);
}
