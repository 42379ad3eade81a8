using System;

using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace Renderers
{
    public static class OfficeUtils
    {
        /// <summary>
        /// PowerPoint runs one instance per user, so creating the application object attaches to
        /// a running PowerPoint or starts one. When PowerPoint is not installed this throws a
        /// COMException, which the scorecard's export reports as "Unable to launch PowerPoint."
        /// </summary>
        public static PowerPoint._Application GetPowerPointInstance()
        {
            return new PowerPoint.Application();
        }
    }
}
