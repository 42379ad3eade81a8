/*
 * Carries one input value for a criterion: its name, the CriteriaInputType that says how to read
 * the object value, an optional sub-type and an optional field definition. Instances are filled
 * through constructors or setters and copied with Clone.
 */
using System;

namespace GALDEVIOCommon
{
    [Serializable]
    public class CriteriaInput
    {
        private CriteriaInputType inputType;
        private Object inputValue;
        private string inputName;

        public CriteriaInputType InputType
        {
            get { return inputType; }
            set { inputType = value; }
        }

        public Object InputValue
        {
            get { return inputValue; }
            set { inputValue = value; }
        }

        public string InputName
        {
            get { return inputName; }
            set { inputName = value; }
        }

        public CriteriaSubType SubType
        {
            get;
            set;
        }

        public CriteriaFieldDefinition FieldDef
        {
            get;
            set;
        }

        public CriteriaInput()
        {
            SubType = CriteriaSubType.NotSet;
        }

        /// <summary>
        /// FieldDef stays null with either parameterised constructor.
        /// </summary>
        public CriteriaInput(string inputName, CriteriaInputType inputType, Object inputValue)
        {
            this.inputName = inputName;
            this.inputType = inputType;
            this.inputValue = inputValue;
            SubType = CriteriaSubType.NotSet;
        }

        public CriteriaInput(string inputName, CriteriaInputType inputType, Object inputValue, CriteriaSubType subType)
        {
            this.inputName = inputName;
            this.inputType = inputType;
            this.inputValue = inputValue;
            SubType = subType;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: InputValue and FieldDef still refer to the
        /// original's objects, so changing a reference-type value or the field definition through
        /// the copy also changes it in the original.
        /// </summary>
        public CriteriaInput Clone()
        {
            return (CriteriaInput)this.MemberwiseClone();
        }
    }
}
