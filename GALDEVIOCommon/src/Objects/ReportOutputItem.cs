/*
 * Serializable report cell positioned by row, column and sort order, holding a Criteria, one Score
 * per project key and every Score per project, both kept in SerializableDictionary so
 * XmlSerializer can write them.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Xml.Serialization;

namespace GALDEVIOCommon.Objects
{
    [Serializable]
    public class ReportOutputItem
    {
        private SerializableDictionary<ExtractedTaskInformation, List<Score>> fullScoresByProject;
        public int RowNumber { get; set; }
        public int ColumnNumber { get; set; }
        public int SortOrder { get; set; }
        public SerializableDictionary<ExtractedTaskInformation, Score> Score { get; set; }
        public SerializableDictionary<ExtractedTaskInformation, List<Score>> FullScoresByProject
        {
            get
            {
                // Created on first read like ReportOutput.OutputItems, so an item with no full
                // scores still yields an empty dictionary; Score has no guard and may be null.
                if (this.fullScoresByProject == null)
                    this.fullScoresByProject = new SerializableDictionary<ExtractedTaskInformation, List<Score>>();
                return this.fullScoresByProject;
            }
            set { this.fullScoresByProject = value; }
        }
        public Criteria Criteria { get; set; }
    }
}
