// Stand-in for MPXJ's field storage (net.sf.mpxj.FieldContainer): the task, resource and
// assignment getters read their values from the element the Microsoft Project XML file holds for
// them, converted as MPXJ converts them (costs are stored in cents, units as fractions, slack in
// tenths of minutes, durations and work as ISO 8601 durations). A value the file does not hold
// reads as null.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using java.util;

namespace net.sf.mpxj
{
    public abstract class FieldContainer : java.lang.Object
    {
        internal readonly ProjectFile _file;
        internal readonly XElement _element;
        // Custom field values by field name (Text1, Number3, Outline Code2, ...).
        internal readonly Dictionary<string, XElement> _custom = new Dictionary<string, XElement>(StringComparer.OrdinalIgnoreCase);

        internal FieldContainer(ProjectFile file, XElement element)
        {
            _file = file;
            _element = element;
        }

        internal string Text(string name)
        {
            return Text(_element, name);
        }

        internal string Text(XElement element, string name)
        {
            XElement child = element == null ? null : element.Element(_file.Ns + name);
            if (child == null)
            {
                return null;
            }
            return child.Value;
        }

        internal static double? ParseDouble(string text)
        {
            double value;
            if (text != null && double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            return null;
        }

        internal static Date ParseDate(string text)
        {
            DateTime value;
            if (text != null && DateTime.TryParse(text.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
            {
                return new Date(value);
            }
            return null;
        }

        internal static bool ParseFlag(string text)
        {
            return text != null && (text.Trim() == "1" || text.Trim().Equals("true", StringComparison.OrdinalIgnoreCase));
        }

        internal java.lang.Integer Int(string name)
        {
            double? value = ParseDouble(Text(name));
            return value.HasValue ? new java.lang.Integer((int)value.Value) : null;
        }

        internal java.lang.Number Num(string name)
        {
            return Num(_element, name, 1);
        }

        internal java.lang.Number Num(XElement element, string name, double factor)
        {
            double? value = ParseDouble(Text(element, name));
            return value.HasValue ? new java.lang.Double(value.Value * factor) : null;
        }

        /// <summary>A cost: the file holds it in hundredths.</summary>
        internal java.lang.Number Currency(string name)
        {
            return Num(_element, name, 0.01);
        }

        /// <summary>Units: the file holds 1 for 100 percent.</summary>
        internal java.lang.Number Units(string name)
        {
            return Num(_element, name, 100);
        }

        internal bool Flag(string name)
        {
            return ParseFlag(Text(name));
        }

        internal Date DateOf(string name)
        {
            return ParseDate(Text(name));
        }

        /// <summary>The unit of this item's durations: its DurationFormat, else the project's, else days.</summary>
        internal TimeUnit DurationUnits(XElement element)
        {
            double? code = ParseDouble(Text(element, "DurationFormat"));
            TimeUnit units = code.HasValue ? TimeUnit.FromDurationFormat((int)code.Value) : null;
            return units ?? _file.DefaultDurationUnits;
        }

        /// <summary>A duration written as ISO 8601 (PT40H0M0S), in this item's duration unit.</summary>
        internal Duration Dur(string name)
        {
            return Dur(_element, name, DurationUnits(_element));
        }

        internal Duration Dur(XElement element, string name, TimeUnit units)
        {
            double? minutes = _file.ParseIsoMinutes(Text(element, name));
            return minutes.HasValue ? _file.FromMinutes(minutes.Value, units) : null;
        }

        /// <summary>Work written as ISO 8601, in the project's work unit (hours unless the file says otherwise).</summary>
        internal Duration Work(string name)
        {
            return Dur(_element, name, _file.WorkUnits);
        }

        /// <summary>A duration the file writes in tenths of minutes (slack, leveling delay), in this item's duration unit.</summary>
        internal Duration Tenths(string name)
        {
            double? tenths = ParseDouble(Text(name));
            return tenths.HasValue ? _file.FromMinutes(tenths.Value / 10, DurationUnits(_element)) : null;
        }

        internal UUID Guid(string name)
        {
            System.Guid value;
            string text = Text(name);
            if (text != null && System.Guid.TryParse(text.Trim(), out value))
            {
                return new UUID(value);
            }
            return null;
        }

        // Custom fields, read from the ExtendedAttribute elements by the field names their FieldIDs stand for.

        internal string CustomText(string name)
        {
            XElement attribute;
            return _custom.TryGetValue(name, out attribute) ? Text(attribute, "Value") : null;
        }

        internal java.lang.Number CustomNumber(string name)
        {
            double? value = ParseDouble(CustomText(name));
            return value.HasValue ? new java.lang.Double(value.Value) : null;
        }

        internal java.lang.Number CustomCost(string name)
        {
            double? value = ParseDouble(CustomText(name));
            return value.HasValue ? new java.lang.Double(value.Value / 100) : null;
        }

        internal bool CustomFlag(string name)
        {
            return ParseFlag(CustomText(name));
        }

        internal Date CustomDate(string name)
        {
            return ParseDate(CustomText(name));
        }

        internal Duration CustomDuration(string name)
        {
            XElement attribute;
            if (!_custom.TryGetValue(name, out attribute))
            {
                return null;
            }
            return Dur(attribute, "Value", DurationUnits(attribute.Element(_file.Ns + "DurationFormat") != null ? attribute : _element));
        }

        // Baselines, read from the Baseline element with the given Number (0 is the plain baseline).

        internal XElement Baseline(int number)
        {
            if (_element == null)
            {
                return null;
            }
            foreach (XElement baseline in _element.Elements(_file.Ns + "Baseline"))
            {
                double? n = ParseDouble(Text(baseline, "Number"));
                if (n.HasValue && (int)n.Value == number)
                {
                    return baseline;
                }
            }
            return null;
        }

        internal java.lang.Number BaselineCost(int number)
        {
            XElement baseline = Baseline(number);
            return baseline == null ? null : Num(baseline, "Cost", 0.01);
        }

        internal Duration BaselineWork(int number)
        {
            XElement baseline = Baseline(number);
            return baseline == null ? null : Dur(baseline, "Work", _file.WorkUnits);
        }

        internal Duration BaselineDuration(int number)
        {
            XElement baseline = Baseline(number);
            if (baseline == null)
            {
                return null;
            }
            TimeUnit units = baseline.Element(_file.Ns + "DurationFormat") != null ? DurationUnits(baseline) : DurationUnits(_element);
            return Dur(baseline, "Duration", units);
        }

        internal Date BaselineDate(int number, string name)
        {
            XElement baseline = Baseline(number);
            return baseline == null ? null : ParseDate(Text(baseline, name));
        }

        /// <summary>value minus baseline, when the file holds both.</summary>
        internal static java.lang.Number Difference(java.lang.Number value, java.lang.Number baseline)
        {
            if (value == null || baseline == null)
            {
                return null;
            }
            return new java.lang.Double(value.doubleValue() - baseline.doubleValue());
        }

        /// <summary>duration minus baseline duration in the first one's unit, when the file holds both.</summary>
        internal Duration Difference(Duration value, Duration baseline)
        {
            if (value == null || baseline == null)
            {
                return null;
            }
            double minutes = _file.ToMinutes(value) - _file.ToMinutes(baseline);
            return _file.FromMinutes(minutes, value.getUnits());
        }
    }
}
