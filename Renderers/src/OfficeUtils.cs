using System;

using Frontend = Microsoft.Office.Interop.PowerPoint;

namespace Renderers
{
    public static class OfficeUtils
    {
        /// <summary>
        /// PowerPoint runs one instance per user, so creating the application object attaches to
        /// a running PowerPoint or starts one. When PowerPoint is not installed this throws a
        /// COMException, which the scorecard's export reports as "Unable to launch PowerPoint."
        /// </summary>
        public static Frontend._Application GetPowerPointInstance()
        {
            return new Frontend.Application();
        }
    }
}
