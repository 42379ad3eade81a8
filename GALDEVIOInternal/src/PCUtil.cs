using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using MSProject = Microsoft.Office.Interop.MSProject;

namespace pculib
{
    /// <summary>
    /// Reaches the Microsoft Project program: its application object and its installed version.
    /// </summary>
    public class PCUtil
    {
        /// <summary>
        /// The running Microsoft Project, or a new one when none is running. Throws a COMException
        /// when Microsoft Project is not installed.
        /// </summary>
        public MSProject.Application LaunchProject()
        {
            try
            {
                MSProject.Application running = GALDEVIOInternal.Win32Helper.GetActiveObject("MSProject.Application") as MSProject.Application;
                if (running != null)
                {
                    return running;
                }
            }
            catch (Exception)
            {
                // Not running (or not on Windows): start it below.
            }

            return new MSProject.Application();
        }

        /// <summary>
        /// Version of the Microsoft Project program file (WINPROJ.EXE), from the given path or, when
        /// that is null, from where Windows says it is installed. Null when it cannot be found.
        /// </summary>
        public FileVersionInfo GetProjectVersionInfo(string winprojPath)
        {
            try
            {
                if (winprojPath == null && OperatingSystem.IsWindows())
                {
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\WINPROJ.EXE"))
                    {
                        if (key != null)
                        {
                            winprojPath = key.GetValue(null) as string;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(winprojPath) && File.Exists(winprojPath))
                {
                    return FileVersionInfo.GetVersionInfo(winprojPath);
                }
            }
            catch (Exception)
            {
            }

            return null;
        }
    }
}
