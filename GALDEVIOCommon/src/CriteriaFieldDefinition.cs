/*
 * Describes one criteria field: which CriteriaFieldType it reads, the CriteriaInputType of its
 * values, and whether it comes from the project file or is user defined, plus a free-form name and
 * item data string. It is a plain mutable holder marked serializable, so every field, including
 * the auto-property backing fields, travels with it.
 */
using System;

namespace GALDEVIOCommon
{
    [Serializable]
    public class CriteriaFieldDefinition
    {
        private CriteriaFieldType fieldType;
        private CriteriaInputType inputType;
        private CriteriaFieldDesignation designation;

        public CriteriaFieldType FieldType
        {
            get { return fieldType; }
            set { fieldType = value; }
        }

        public CriteriaInputType InputType
        {
            get { return inputType; }
            set { inputType = value; }
        }

        public CriteriaFieldDesignation Designation
        {
            get { return designation; }
            set { designation = value; }
        }

        public string Name
        {
            get;
            set;
        }

        public string ItemData
        {
            get;
            set;
        }

        /// <summary>
        /// Leaves every enum at its zero member (FieldType ACWP, InputType Integer, Designation
        /// ProjectFile); Name and ItemData stay null.
        /// </summary>
        public CriteriaFieldDefinition()
        {

        }

        public CriteriaFieldDefinition(CriteriaFieldType fieldType, CriteriaInputType inputType, CriteriaFieldDesignation designation)
        {
            this.fieldType = fieldType;
            this.inputType = inputType;
            this.designation = designation;
        }

        /// <summary>
        /// No constructor sets ItemData, so it can only be assigned through its property.
        /// </summary>
        public CriteriaFieldDefinition(CriteriaFieldType fieldType, CriteriaInputType inputType, CriteriaFieldDesignation designation, string name)
        {
            this.fieldType = fieldType;
            this.inputType = inputType;
            this.designation = designation;
            Name = name;
        }
    }
}
