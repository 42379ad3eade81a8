/*
 * Adds the attribute fields of the Gantt timescale Tier class, and eight empty element classes
 * under NetworkLayout. On Tier each XmlAttribute maps one attribute of a tier element onto a
 * field; they are protected internal so accessors elsewhere in the assembly can use them. Except
 * for level, values are kept as the raw attribute text. The NetworkLayout classes carry empty
 * XmlType names, marking types declared inline in the schema.
 */
namespace net.sf.mpxj.phoenix.schema.phoenix5
{
	// The halves Project.cs lacks: the Tier fields its accessors use, and the element classes
	// NetworkLayout names. Nothing reads the element classes' content, so they bind none.
	public partial class Project
	{
		public partial class Layouts
		{
			public partial class GanttLayout
			{
				public partial class Timescale
				{
					public partial class Tier
					{
						/// <summary>
						/// An absent attribute leaves the field null; the font text is stored as
						/// written and not parsed.
						/// </summary>
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "font")]
						protected internal string font;
						/// <summary>
						/// The XML name comes from the annotation, so the field name fontColor can
						/// differ from the underscored attribute name font_color.
						/// </summary>
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "font_color")]
						protected internal string fontColor;
						// Adapter2 converts the attribute text to a boxed Integer; an absent
						// attribute leaves null.
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "level")]
						[global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.phoenix.schema.phoenix5.Adapter2))]
						[global::jakarta.xml.bind.annotation.XmlSchemaType(name = "int")]
						protected internal global::java.lang.Integer level;
						/// <summary>
						/// A string, not a boolean, so whatever text the file holds is kept without
						/// conversion.
						/// </summary>
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "show")]
						protected internal string show;
						/// <summary>
						/// Also kept as raw text; no mapping to a time unit happens at binding
						/// time.
						/// </summary>
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "unit")]
						protected internal string unit;
					}
				}
			}

			public partial class NetworkLayout
			{
				[global::jakarta.xml.bind.annotation.XmlAccessorType(global::jakarta.xml.bind.annotation.XmlAccessType.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlType(name = "")]
				public partial class DateFormat : global::java.lang.Object
				{
				}

				[global::jakarta.xml.bind.annotation.XmlAccessorType(global::jakarta.xml.bind.annotation.XmlAccessType.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlType(name = "")]
				public partial class PageLayout : global::java.lang.Object
				{
				}

				[global::jakarta.xml.bind.annotation.XmlAccessorType(global::jakarta.xml.bind.annotation.XmlAccessType.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlType(name = "")]
				public partial class Currency : global::java.lang.Object
				{
				}

				[global::jakarta.xml.bind.annotation.XmlAccessorType(global::jakarta.xml.bind.annotation.XmlAccessType.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlType(name = "")]
				public partial class Timescale : global::java.lang.Object
				{
				}

				[global::jakarta.xml.bind.annotation.XmlAccessorType(global::jakarta.xml.bind.annotation.XmlAccessType.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlType(name = "")]
				public partial class CodeOptions : global::java.lang.Object
				{
				}

				[global::jakarta.xml.bind.annotation.XmlAccessorType(global::jakarta.xml.bind.annotation.XmlAccessType.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlType(name = "")]
				public partial class NetworkLines : global::java.lang.Object
				{
				}

				[global::jakarta.xml.bind.annotation.XmlAccessorType(global::jakarta.xml.bind.annotation.XmlAccessType.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlType(name = "")]
				public partial class NetworkStartNodeDates : global::java.lang.Object
				{
				}

				[global::jakarta.xml.bind.annotation.XmlAccessorType(global::jakarta.xml.bind.annotation.XmlAccessType.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlType(name = "")]
				public partial class NetworkFinishNodeDates : global::java.lang.Object
				{
				}
			}
		}
	}
}
