/*
 * Describes a named filter as a list of conditions, each with field, operator, value and And/Or
 * text; AndORItem pairs a display name with an operator.
 */
using GALDEVIOCommon;
using System;
using System.Collections.Generic;

namespace GALDEVIOInternal.Objects
{
    public class FilterItem
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public List<FilterItemDetails> Items { get; set; }
        public bool Editable { get; set; }

        /// <summary>
        /// Items starts empty, not null, so conditions can be added at once.
        /// </summary>
        public FilterItem()
        {
            Items = new List<FilterItemDetails>();
        }
    }

    public class FilterItemDetails
    {
        public ComparisonOperator Operator { get; set; }
        public string AndOr { get; set; }
        public string FieldName { get; set; }
        public string Value { get; set; }
    }

    public class AndORItem
    {
        public string Name { get; set; }
        public AndOROperator Value { get; set; }
    }
}
