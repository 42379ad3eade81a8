using System;

namespace Renderers
{
    /// <summary>
    /// Messages shared by the renderers.
    /// </summary>
    public static class RendererCommon
    {
        /// <summary>
        /// The message a renderer keeps as LastError when an output file it is asked to open is
        /// no longer where it was written.
        /// </summary>
        public static string ReturnOutputFileNotFoundError(string fileName)
        {
            return "Unable to locate the output file " + fileName + ". It may have been moved or deleted; run the report again to recreate it.";
        }
    }
}
