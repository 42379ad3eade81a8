/*
 * Process-wide singleton that loads criteria plug-ins once through PluginLoader and turns a
 * plug-in into a library Criteria. The loaded plug-ins are cached both as a list and as a lookup
 * by id. GetCriteriaList fills both caches on its first call. GetCriteriaById starts that load
 * itself when it has not happened yet, then looks the id up.
 */
using System.Collections.Generic;
using System.Linq;
using PluginManager;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;

namespace GALDEVIOInternal.Objects
{
    public sealed class CriteriaPluginManager
    {
        static CriteriaPluginManager instance = null;
        static readonly object lockObject = new object();
        List<ISPACriteria> criteriaList;
        Dictionary<string, ISPACriteria> criteriaLookup;

        CriteriaPluginManager()
        {
        }

        /// <summary>
        /// Creation happens under lockObject, so concurrent first reads all get the same instance.
        /// </summary>
        public static CriteriaPluginManager Instance
        {
            get
            {
                lock (lockObject)
                {
                    if (instance == null)
                    {
                        instance = new CriteriaPluginManager();
                    }
                    return instance;
                }
            }
        }

        public List<ISPACriteria> GetCriteriaList()
        {
            if (criteriaList == null)
            {
                criteriaList = new List<ISPACriteria>();
                criteriaLookup = new Dictionary<string, ISPACriteria>();
                PluginLoader loader = new PluginLoader();
                criteriaList = loader.GetPluginList<ISPACriteria>(typeof(ISPACriteria));
                foreach(ISPACriteria c in criteriaList)
                {
                    // Dictionary.Add throws ArgumentException if two plug-ins report the same id.
                    // By then criteriaList has already been assigned, so later calls skip the load
                    // and keep the partial lookup.
                    criteriaLookup.Add(c.id(), c);
                }
            }
            return criteriaList;
        }

        public ISPACriteria GetCriteriaById(string id)
        {
            //hitting this method before list is retrieved, its coding error but don't want to crash so 
            //doing simple work localized here
            if (criteriaList == null)
            {
                GetCriteriaList();
            }
            // An unknown id gives null rather than an exception.
            if (criteriaLookup.ContainsKey(id))
            {
                return criteriaLookup[id];
            }
            return null;
        }

        /// <summary>
        /// A new library criterion for the plug-in, with its own FilterId, the plug-in's name,
        /// description, score type and default scoring, and a copy of its inputs.
        /// </summary>
        public Criteria CreateCriteria(ISPACriteria plugin)
        {
            ScoringStructure scoring = plugin.GetDefaultScoring();
            // ScoringSource is always BelrovelLibrary here. The grading, the three boundary
            // values, the scale ends and the colour count all come from the plug-in's default
            // scoring.
            Criteria criteria = new Criteria
            {
                Name = plugin.CriteriaName(),
                Description = plugin.Description(),
                CriteriaId = plugin.id(),
                ScoringSource = ScoringSource.BelrovelLibrary,
                ScoreType = plugin.CriteriaScoreType(),
                Grading = scoring.GradeType,
                LeftValue = scoring.Left,
                MiddleValue = scoring.Middle,
                EndValue = scoring.Right,
                ScaleLeft = scoring.ScaleLeft,
                ScaleRight = scoring.ScaleRight,
                ScoreColorCount = scoring.ColorCount
            };
            if (plugin.HasInputs())
            {
                // Each input is stored as the result of its Clone(). A plug-in without inputs
                // leaves CriteriaInputs as the Criteria type initialises it.
                criteria.CriteriaInputs = plugin.GetInputs().Select(p => p.Clone()).ToList();
            }
            return criteria;
        }
    }
}
