using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using GALDEVIOCommon;
using GALDEVIOCommon.Objects;

namespace GALDEVIOInternal.Objects
{
    /// <summary>
    ///  Contains methods to save and retrieve criteria to and from a statistically named xml file.
    /// </summary>
    public class CriteriaFileManager
    {
        /// <summary>
        /// Open sets these flags when the file was read successfully.
        /// </summary>
        private bool isFileOpen;
        private bool isReadOnly;
        public bool isDirty;
        /// <summary>
        /// The file name open for viewing
        /// </summary>
        private string openCriteriaFileName = "";
        private readonly object lockObject = new object();

        public CriteriaFileManager()
        {
            isFileOpen = false;
            isReadOnly = false;
        }

        public bool isOpen()
        {
            return isFileOpen;
        }

        public bool IsReadOnly
        {
            get
            {
                return isReadOnly;
            }
            set
            {
                isReadOnly = value;
            }
        }

        /// <summary>
        /// Opens an exported file and puts the info into the libraryclass
        /// </summary>
        /// <param name="criteriaList"></param>
        /// <param name="criteriaFilename"></param>
        /// <returns></returns>
        public bool Open(ref List<Criteria> criteriaList, string criteriaFilename)
        {
            Criteria crit = null;

            try
            {

                openCriteriaFileName = criteriaFilename;

                // Try to use the XmlSerializer to deserialize the criteria automatically.
                bool isLegacyFormat = false;
                try
                {
                    lock (lockObject)
                    {
                        using (TextReader reader = new StreamReader(criteriaFilename))
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(List<Criteria>));
                            // Assigning through ref replaces the caller's list. The legacy path
                            // adds to the caller's existing list instead, so anything already in
                            // it stays.
                            criteriaList = (List<Criteria>)serializer.Deserialize(reader);
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                    isLegacyFormat = true;
                }

                // If that fails, we have a legacy format, so we'll try to parse it manually.
                if (isLegacyFormat)
                {
                    lock (lockObject)
                    {
                        using (XmlTextReader reader = new XmlTextReader(criteriaFilename))
                        {
                            // Setting XmlResolver to null stops the reader from fetching external
                            // entities or DTDs named in the file.
                            reader.XmlResolver = null;

                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    switch (reader.Name)
                                    {
                                        case "Criteria":
                                            crit = new Criteria();
                                            crit.Name = reader.GetAttribute("name");
                                            crit.Description = reader.GetAttribute("description");

                                            if (reader.MoveToAttribute("criteriaId"))
                                            {
                                                crit.CriteriaId = reader.GetAttribute("criteriaId");
                                            }
                                            else
                                            {
                                                // A criteria without an id gets a fresh GUID on
                                                // every load, so its id is not stable until the
                                                // library is saved again.
                                                crit.CriteriaId = Guid.NewGuid().ToString(); //NOTE:  Generating a new GUID
                                            }
                                            if (reader.MoveToAttribute("ScoreType"))
                                            {
                                                // In the legacy format only the presence of
                                                // ScoreType is checked; the value comes from
                                                // CountOnly. A missing or unparsable CountOnly
                                                // throws, which the outer catch turns into a false
                                                // return.
                                                bool localCountOnly = Convert.ToBoolean(reader.GetAttribute("CountOnly"));

                                                if (localCountOnly)
                                                {
                                                    crit.ScoreType = ScoreType.TaskCount;
                                                }
                                                else
                                                {
                                                    crit.ScoreType = ScoreType.Percentage;
                                                }
                                            }

                                            if (reader.MoveToAttribute("FilterId"))
                                            {
                                                crit.FilterId = reader.GetAttribute("FilterId");

                                            }
                                            else
                                            {
                                                crit.FilterId = Guid.NewGuid().ToString(); //NOTE:  Generating a new GUID
                                            }

                                            break;
                                        // Filter, AllFilter and Grading write to the most recent
                                        // Criteria, so they must come after a Criteria element. If
                                        // one comes first, crit is null and the throw stops
                                        // parsing.
                                        case "Filter":
                                            //Since this is a legacy format, it stores in the same location as the value
                                            crit.FilterName = reader.GetAttribute("name");
                                            break;
                                        case "AllFilter":
                                            //Since this is a legacy format, it stores in the same location as the value
                                            crit.AllFilterName = reader.GetAttribute("name");
                                            break;
                                        case "Grading":
                                            // Type - may be empty ....  if so, then we assume TYPE and translate it to CENTERED.
                                            string gradingType = reader.GetAttribute("type");
                                            // An unknown grading type makes Enum.Parse
                                            // throw, and Open returns false.
                                            crit.Grading = string.IsNullOrEmpty(gradingType) ? GradingType.Ideal : (GradingType)Enum.Parse(typeof(GradingType), gradingType);

                                            // Left
                                            string scoreOrBaseline = reader.GetAttribute("left");
                                            crit.LeftValue = int.Parse(scoreOrBaseline);

                                            // Right
                                            string thresholdOrGoal = reader.GetAttribute("middle");
                                            crit.MiddleValue = int.Parse(thresholdOrGoal);

                                            // Scoring Source
                                            if (reader.MoveToAttribute("scoringSource"))
                                            {
                                                string scoringSource = reader.GetAttribute("scoringSource");
                                            }

                                            // End
                                            if (reader.MoveToAttribute("end"))
                                            {
                                                string end = reader.GetAttribute("end");
                                                crit.EndValue = Convert.ToInt32(end, 10);
                                            }

                                            // Criteria Id - which may or may not be present.
                                            if (reader.MoveToAttribute("CriteriaId"))
                                            {
                                                crit.CriteriaId = reader.GetAttribute("CriteriaId");
                                            }
                                            break;
                                    }
                                }
                                else if (reader.NodeType == XmlNodeType.EndElement)
                                {
                                    //On end criteria, we know we have a fully parsed object
                                    if (reader.Name.Equals("Criteria"))
                                    {
                                        criteriaList.Add(crit);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            isFileOpen = true;
            isDirty = false;
            isReadOnly = false;

            // The read-only flag comes from the file attributes. FileInfo on a missing file
            // reports attributes of -1, which include ReadOnly, so a missing file is reported as
            // read-only.
            FileInfo fi = new FileInfo(criteriaFilename);

            if ((fi.Attributes & FileAttributes.ReadOnly) > 0)
            {
                isReadOnly = true;
            }
                return true;

           
        }

        /// <summary>
        /// Takes a criteria list and validates it meets the right constraints.
        /// </summary>
        /// <param name="criteriaList">The criteria list.</param>
        /// <returns> List of error messages, otherwise empty list on sucess</returns>
        public static List<string> ValidateCriteria(List<Criteria> criteriaList)
        {

            List<string> errorMessages = new List<string>();

            foreach (Criteria crit in criteriaList)
            {
                List<string> errors = GetCriteriaErrors(crit, criteriaList);

                if (!errors.IsNullOrEmpty())
                {
                    errorMessages.AddRange(errors);
                }
            }

            return errorMessages;

        }

        /// <summary>
        /// Determines whether the specified criteria contains bad data
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <returns>
        ///   List of error messages; empty if the criteria is valid.
        /// </returns>
        private static List<string> GetCriteriaErrors(Criteria criteria, List<Criteria> originalList)
        {
            List<string> errors = new List<string>();

            // FilterId is the key used for uniqueness and for prerequisite references; CriteriaId
            // is not checked here.
            if (string.IsNullOrEmpty(criteria.FilterId))
            {
                errors.Add("Criteria: " + criteria.Name + " contains a blank ID");
            }

            if (string.IsNullOrEmpty(criteria.Name))
            {
                errors.Add("Criteria with ID: " + criteria.FilterId + " contains a blank name.");
            }

            if (criteria.Grading != GradingType.BooleanGrade && criteria.Grading != GradingType.HigherIsBetter
                && criteria.Grading != GradingType.LowerIsBetter && criteria.Grading != GradingType.Ideal
                && criteria.Grading != GradingType.NoGrade)
            {
                errors.Add("Criteria: " + criteria.Name + " (ID: " + criteria.FilterId + ") contains an invalid grading type");
            }
            //Missing mandatory criteria don't have value limits
            if (criteria.Grading != GradingType.BooleanGrade && criteria.Grading != GradingType.NoGrade && criteria.Grading != GradingType.Ideal)
            {
                if (criteria.LeftValue > criteria.MiddleValue)
                {
                    errors.Add("Criteria: " + criteria.Name + " (ID: " + criteria.FilterId + ") has a left value greater than a right value");
                }
            }

            if (criteria.ScoreColorCount > 3 || criteria.ScoreColorCount < 2)
            {
                errors.Add("Criteria: " + criteria.Name + " (ID: " + criteria.FilterId + ") has a score color that is not 2 or 3 colors");
            }

            if (criteria.ScoreType != ScoreType.Percentage && criteria.ScoreType != ScoreType.RawValue
                && criteria.ScoreType != ScoreType.TaskCount)
            {
                errors.Add("Criteria: " + criteria.Name + " (ID: " + criteria.FilterId + ") has an invalid score type: " + criteria.ScoreType);
            }

            if (criteria.ScoringSource != ScoringSource.CustomGALDEVIOFilters && criteria.ScoringSource != ScoringSource.ProjectFile
                && criteria.ScoringSource != ScoringSource.BelrovelLibrary)
            {
                errors.Add("Criteria: " + criteria.Name + " (ID: " + criteria.FilterId + ") has an invalid scoring source: " + criteria.ScoringSource);
            }

 
            //Prereqs
            if (originalList != null && originalList.Count > 0
                && criteria.PrerequisiteCriteria != null && criteria.PrerequisiteCriteria.Count > 0)
            {
                // Prerequisites are matched on FilterId against the list being validated, so a
                // prerequisite whose criteria was deleted shows up in the difference.
                List<string> prReqIds = criteria.PrerequisiteCriteria.Select(p => p.FilterId).ToList();
                List<string> allCriteriaIds = originalList.Select(p => p.FilterId).ToList();
                List<string> diff = prReqIds.Except(allCriteriaIds).ToList();

                //Criteria deleted from reference with references remaining show up in the diff
                if (diff.Count > 0)
                {
                    errors.Add("Prerequisite refers to criteria that no longer exists");
                }
            }


            // Every criteria that shares an id reports this error, so two duplicates give two
            // messages. A null originalList throws here even though the check above allows for it.
            if (originalList.Where(p => p.FilterId == criteria.FilterId).Count() > 1)
            {
                errors.Add("Two or more criteria have the same unique ID as " + criteria.FilterId + " Name: " + criteria.Name);
            }


            //If we're MS Project and we don't have a reference, add an error
            if (criteria.ScoringSource == ScoringSource.ProjectFile)
            {
                if (string.IsNullOrEmpty(criteria.FilterName))
                {
                    errors.Add("Criteria: " + criteria.Name + " (ID: " + criteria.FilterId + ") uses MS Project filters, but has not specified a filter name for the numerator.");
                }

                // Only Percent scoring needs a denominator filter. Raw and Matched need the
                // numerator filter alone.
                if (criteria.ScoreType == ScoreType.Percentage && string.IsNullOrEmpty(criteria.AllFilterName))
                {
                    errors.Add("Criteria: " + criteria.Name + " (ID: " + criteria.FilterId + ") uses MS Project filters, but has not specified a filter name for the denominator.");
                }
            }

            return errors;
        }

        /// <summary>
        /// Overwrites the whole file. The lock is per instance, so it only orders writes made
        /// through the same manager.
        /// </summary>
        public bool Save(List<Criteria> criteriaList, string fileName)
        {
            TextWriter tw = null;

            lock (lockObject)
            {
                using (tw = new StreamWriter(fileName))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(List<Criteria>));
                    serializer.Serialize(tw, criteriaList);
                }
            }

            isDirty = false;
            return true;
        }

    }
}
