/*
 * Contract for one scoring criterion: identity and help strings, optional inputs set through
 * SetInputs, a PerformCalculation pass over a task list, then the score, matched and total counts
 * and marked tasks read back.
 */
using System;
using System.Collections.Generic;

namespace GALDEVIOCommon
{
    public interface ISPACriteria
    {
        string CriteriaName();
        string Author();
        string Description();
        string Version();
        string id();
        string LastError();
        bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation);
        float GetScore();
        int GetMatched();
        int GetTotal();
        List<string> GetMarkedTasks();
        void Reset();
        bool HasInputs();
        List<CriteriaInput> GetInputs();
        bool IsGeneric { get; }
        /// <summary>
        /// Takes the same CriteriaInput type that GetInputs returns.
        /// </summary>
        void SetInputs(List<CriteriaInput> inputs);
        ScoringStructure GetDefaultScoring();
        string AdditionalInformation();
        string HelpFile { get; }
        ScoreType CriteriaScoreType();
    }
}
