using GALDEVIOCommon.Objects;
using GALDEVIOInternal.Objects;
using System;

namespace GALDEVIOInternal
{
    #region ISPADocument
    /// <summary>
    /// An internal interface used by documments (word and excel) to facailitate printing, email and save.
    /// </summary>
    public interface ISPADocument
    {
        bool CanPrint { get; }
        void Print();
    }

    #endregion

    #region ISPAAutomation

    /// <summary>
    /// An automation interface used by external programs to facailitate running the Belrovel Project Analyzer (GALDEVIO).
    /// </summary>
    public interface ISPAAutomation
    {


        /// <summary>
        ///  This method is used prepare the GALDEVIO automation server to accept calls.
        ///  NOTE: If GALDEVIO is not running or resident, this method will initialize it.
        /// </summary>
        /// <returns>True if the initialization is successful, false otherwise.</returns>
        bool Initialize();

        /// <summary>
        /// This method is used to analyze the project after it has been passed through the Initalize() method.
        /// </summary>
        /// <param name="fileName">The name of the project file</param>
        /// <returns>True if the analysis is successful, false otherwise.</returns>
        bool DoScore(String fileName);

        /// <summary>
        ///  This method is used to have the GALDEVIO run the longest path analysis.
        /// </summary>
        void RunLongestPath();

        /// <summary>
        ///  This method is used to have the GALDEVIO run the schedule comparison.
        ///  NOTE: This method can only be used if two projects have been added to the GALDEVIO project collection.
        /// </summary>
        void RunScheduleCompare();

        /// <summary>
        ///  This method is used to have the GALDEVIO run the circular dependency assessment.
        /// </summary>
        void RunCircularDependencyCheck();

        /// <summary>
        ///  This method is used to have the GALDEVIO run the DCMA 14 point assessment.
        /// </summary>
        void RunDCMAAssessment();

            /// <summary>
        ///  This method is used to return the GALDEVIO to its initial state. In order to use the GALDEVIO again after using this method, you must
        ///  use Initialize() to prepare it to accept calls.
        /// </summary>
        void Return();

    }

    #endregion


}
