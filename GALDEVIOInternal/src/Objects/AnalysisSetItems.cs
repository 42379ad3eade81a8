/*
 * Wraps a list of analysis set items that is created on first read.
 */
using GALDEVIOCommon;
using System.Collections.Generic;

namespace GALDEVIOInternal.Objects
{
    public class AnalysisSetItems
    {
        private List<AnalysisSetItem> analysisSetItems;
        public List<AnalysisSetItem> AnalysisSets
        {
            get
            {
                // A null list, whether never set or assigned null, is replaced here, so reads
                // never return null.
                if (analysisSetItems == null)
                {
                    analysisSetItems = new List<AnalysisSetItem>();
                }
                return analysisSetItems;
            }
            set
            {
                analysisSetItems = value;
            }
        }
    }
}
