/*
 * Holds the settings of one layout as XML-bound data objects: currency formatting, date format,
 * network lines, page layout, resource graph layout and rolled-up states. Each is a nested class
 * whose fields map directly to XML attributes or child elements. Because the access type is FIELD,
 * the binding runtime fills and reads these fields directly during unmarshalling and marshalling,
 * so the get/set pairs serve only other code. Nothing here validates values: most stay as raw
 * attribute text, and int-typed attributes pass through the named adapter into java.lang.Integer
 * fields that stay null when the attribute is absent. No state is shared between instances, and no
 * call order is required.
 */
using java.lang;

namespace net.sf.mpxj.phoenix.schema.phoenix4
{
	public partial class Project
	{
		
		public partial class Layouts
		{
			
			public partial class Layout
			{
				
				/// <summary>
				/// Currency display settings of the layout. With FIELD access the binding runtime
				/// sets symbol, position and the rest directly, so any logic added to the setters
				/// is skipped while XML is being read.
				/// </summary>
				[global::jakarta.xml.bind.annotation.XmlAccessorTypeAttribute(global::jakarta.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlTypeAttribute(name="")]
				public class Currency
				{
					/// <summary>
					/// The name argument, not the field name, decides which XML attribute is read
					/// and written; renaming the field keeps the mapping, but changing the argument
					/// breaks it for existing files.
					/// </summary>
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="symbol")]
					protected internal string symbol;
					/// <summary>
					/// position and digits are declared int in the schema and converted through the
					/// Adapter2 type into java.lang.Integer. An absent attribute leaves the field
					/// null, so callers must check the getter result for null before using it as a
					/// number.
					/// </summary>
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="position")]
					[global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(global::net.sf.mpxj.phoenix.schema.phoenix4.Adapter2))]
					[global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(name = "int")]
					protected internal Integer position;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="digits")]
					[global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(global::net.sf.mpxj.phoenix.schema.phoenix4.Adapter2))]
					[global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(name = "int")]
					protected internal Integer digits;
					/// <summary>
					/// thousands and decimal keep the separator text exactly as stored; nothing
					/// here checks that each is one character or that the two differ.
					/// </summary>
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="thousands")]
					protected internal string thousands;
					/// <summary>
					/// The @ prefix lets the C# keyword decimal serve as the field name, while the
					/// XML attribute is still named decimal.
					/// </summary>
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="decimal")]
					protected internal string @decimal;

					public virtual string getSymbol()
					{
						return symbol;
					}

					public virtual void setSymbol(string value)
					{
						symbol = value;
					}

					/// <summary>
					/// Returns the stored reference as is, null included; every getter in this file
					/// behaves the same way, with no defaulting or copying.
					/// </summary>
					public virtual Integer getPosition()
					{
						return position;
					}

					public virtual void setPosition(Integer value)
					{
						position = value;
					}
					public virtual Integer getDigits()
					{
						return digits;
					}

					public virtual void setDigits(Integer value)
					{
						digits = value;
					}
					public virtual string getThousands()
					{
						return thousands;
					}

					public virtual void setThousands(string value)
					{
						thousands = value;
					}
					public virtual string getDecimal()
					{
						return @decimal;
					}

					public virtual void setDecimal(string value)
					{
						@decimal = value;
					}

				}

				/// <summary>
				/// Date and time formatting options of the layout, all six kept as unparsed
				/// strings. Interpreting values such as order or month_format is left to whatever
				/// code reads this object.
				/// </summary>
				[global::jakarta.xml.bind.annotation.XmlAccessorTypeAttribute(global::jakarta.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlTypeAttribute(name="")]
				public class DateFormat
				{
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="order")]
					protected internal string order;
					/// <summary>
					/// military is a string, not a boolean, so the text in the file comes back
					/// unchanged and any test must compare that text; full_year below works the
					/// same way.
					/// </summary>
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="military")]
					protected internal string military;
					/// <summary>
					/// The XML names use underscores while the fields use camel case; each name
					/// argument ties them together, e.g. date_separator to dateSeparator and
					/// time_separator to timeSeparator.
					/// </summary>
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="date_separator")]
					protected internal string dateSeparator;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="time_separator")]
					protected internal string timeSeparator;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="full_year")]
					protected internal string fullYear;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="month_format")]
					protected internal string monthFormat;

					public virtual string getOrder()
					{
						return order;
					}

					public virtual void setOrder(string value)
					{
						order = value;
					}
					public virtual string getMilitary()
					{
						return military;
					}

					public virtual void setMilitary(string value)
					{
						military = value;
					}
					public virtual string getDateSeparator()
					{
						return dateSeparator;
					}

					public virtual void setDateSeparator(string value)
					{
						dateSeparator = value;
					}
					public virtual string getTimeSeparator()
					{
						return timeSeparator;
					}

					public virtual void setTimeSeparator(string value)
					{
						timeSeparator = value;
					}
					public virtual string getFullYear()
					{
						return fullYear;
					}

					public virtual void setFullYear(string value)
					{
						fullYear = value;
					}
					public virtual string getMonthFormat()
					{
						return monthFormat;
					}

					public virtual void setMonthFormat(string value)
					{
						monthFormat = value;
					}

				}

				/// <summary>
				/// Wrapper element for network line data. Its propOrder lists networkActivity as
				/// the only child, which fixes the child element order used when writing.
				/// </summary>
				[global::jakarta.xml.bind.annotation.XmlAccessorTypeAttribute(global::jakarta.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] { "networkActivity" })]
				public class NetworkLines
				{
					// Holds one network_activity child rather than a list. It starts null and
					// stays null until unmarshalling or setNetworkActivity assigns it, even though
					// required=true marks the element as mandatory in the schema.
					[global::jakarta.xml.bind.annotation.XmlElementAttribute(name="network_activity", required=true)]
					protected internal NetworkLines.NetworkActivity networkActivity = null;

					public virtual NetworkLines.NetworkActivity getNetworkActivity()
					{
						return networkActivity;
					}

					public virtual void setNetworkActivity(NetworkLines.NetworkActivity value)
					{
						networkActivity = value;
					}

					// One network activity reference: id is kept as text, and line is a nullable
					// Integer converted through the same adapter as the other int attributes.
					[global::jakarta.xml.bind.annotation.XmlAccessorTypeAttribute(global::jakarta.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
					[global::jakarta.xml.bind.annotation.XmlTypeAttribute(name="")]
					public class NetworkActivity
					{
						[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="id")]
						protected internal string id;
						[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="line")]
						[global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(global::net.sf.mpxj.phoenix.schema.phoenix4.Adapter2))]
						[global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(name = "int")]
						protected internal Integer line;

						public virtual string getId()
						{
							return id;
						}

						public virtual void setId(string value)
						{
							id = value;
						}
						/// <summary>
						/// Null when the line attribute was absent from the element.
						/// </summary>
						public virtual Integer getLine()
						{
							return line;
						}

						public virtual void setLine(Integer value)
						{
							line = value;
						}

					}

				}

				/// <summary>
				/// Print page layout options. Range and custom finish values are kept as strings,
				/// so no date parsing or range check happens in this class.
				/// </summary>
				[global::jakarta.xml.bind.annotation.XmlAccessorTypeAttribute(global::jakarta.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlTypeAttribute(name="")]
				public class PageLayout
				{
					/// <summary>
					/// rangeStart and rangeFinish are separate attributes; nothing here compares
					/// them or requires both to be present.
					/// </summary>
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="range_start")]
					protected internal string rangeStart;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="range_finish")]
					protected internal string rangeFinish;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="custom_finish_date")]
					protected internal string customFinishDate;
					/// <summary>
					/// Three int-typed attributes follow, each nullable on its own. For example, an
					/// element with fit_pages="2" and no user_scale gives 2 from getFitPages and
					/// null from getUserScale.
					/// </summary>
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="fit_pages")]
					[global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(global::net.sf.mpxj.phoenix.schema.phoenix4.Adapter2))]
					[global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(name = "int")]
					protected internal Integer fitPages;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="user_scale")]
					[global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(global::net.sf.mpxj.phoenix.schema.phoenix4.Adapter2))]
					[global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(name = "int")]
					protected internal Integer userScale;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="buffer")]
					[global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(global::net.sf.mpxj.phoenix.schema.phoenix4.Adapter2))]
					[global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(name = "int")]
					protected internal Integer buffer;
					/// <summary>
					/// cpm_cover_sheet and the footer settings are plain text to this class, and
					/// footer_location and footer_pages are not checked against each other.
					/// </summary>
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="cpm_cover_sheet")]
					protected internal string cpmCoverSheet;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="footer_location")]
					protected internal string footerLocation;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="footer_pages")]
					protected internal string footerPages;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="description")]
					protected internal string description;

					public virtual string getRangeStart()
					{
						return rangeStart;
					}

					public virtual void setRangeStart(string value)
					{
						rangeStart = value;
					}
					public virtual string getRangeFinish()
					{
						return rangeFinish;
					}

					public virtual void setRangeFinish(string value)
					{
						rangeFinish = value;
					}
					public virtual string getCustomFinishDate()
					{
						return customFinishDate;
					}

					public virtual void setCustomFinishDate(string value)
					{
						customFinishDate = value;
					}
					public virtual Integer getFitPages()
					{
						return fitPages;
					}

					public virtual void setFitPages(Integer value)
					{
						fitPages = value;
					}
					public virtual Integer getUserScale()
					{
						return userScale;
					}

					public virtual void setUserScale(Integer value)
					{
						userScale = value;
					}
					public virtual Integer getBuffer()
					{
						return buffer;
					}

					public virtual void setBuffer(Integer value)
					{
						buffer = value;
					}
					public virtual string getCpmCoverSheet()
					{
						return cpmCoverSheet;
					}

					public virtual void setCpmCoverSheet(string value)
					{
						cpmCoverSheet = value;
					}
					public virtual string getFooterLocation()
					{
						return footerLocation;
					}

					public virtual void setFooterLocation(string value)
					{
						footerLocation = value;
					}
					public virtual string getFooterPages()
					{
						return footerPages;
					}

					public virtual void setFooterPages(string value)
					{
						footerPages = value;
					}
					public virtual string getDescription()
					{
						return description;
					}

					public virtual void setDescription(string value)
					{
						description = value;
					}

				}

				/// <summary>
				/// Resource graph display settings: twelve attributes, all stored as strings with
				/// no conversion.
				/// </summary>
				[global::jakarta.xml.bind.annotation.XmlAccessorTypeAttribute(global::jakarta.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlTypeAttribute(name="")]
				public class ResourceGraphLayout
				{
					/// <summary>
					/// The show_* attributes are strings rather than booleans, so their values must
					/// be compared as the text received.
					/// </summary>
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="show_allocation_bars")]
					protected internal string showAllocationBars;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="allocation_bars_color")]
					protected internal string allocationBarsColor;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="show_allocation_bars_over")]
					protected internal string showAllocationBarsOver;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="allocation_bars_over")]
					protected internal string allocationBarsOver;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="show_maximum_allocation")]
					protected internal string showMaximumAllocation;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="maximum_allocation_color")]
					protected internal string maximumAllocationColor;
					/// <summary>
					/// allocationBaseAuto and allocationBase are stored independently, and this
					/// class does not decide which one applies when both are set; the accumulation
					/// pair further down behaves the same way.
					/// </summary>
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="allocation_base_auto")]
					protected internal string allocationBaseAuto;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="allocation_base")]
					protected internal string allocationBase;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="show_accumulation_curve")]
					protected internal string showAccumulationCurve;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="accumulation_curve_color")]
					protected internal string accumulationCurveColor;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="accumulation_base_auto")]
					protected internal string accumulationBaseAuto;
					[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="accumulation_base")]
					protected internal string accumulationBase;

					public virtual string getShowAllocationBars()
					{
						return showAllocationBars;
					}

					public virtual void setShowAllocationBars(string value)
					{
						showAllocationBars = value;
					}
					public virtual string getAllocationBarsColor()
					{
						return allocationBarsColor;
					}

					public virtual void setAllocationBarsColor(string value)
					{
						allocationBarsColor = value;
					}
					public virtual string getShowAllocationBarsOver()
					{
						return showAllocationBarsOver;
					}

					public virtual void setShowAllocationBarsOver(string value)
					{
						showAllocationBarsOver = value;
					}
					public virtual string getAllocationBarsOver()
					{
						return allocationBarsOver;
					}

					public virtual void setAllocationBarsOver(string value)
					{
						allocationBarsOver = value;
					}
					public virtual string getShowMaximumAllocation()
					{
						return showMaximumAllocation;
					}

					public virtual void setShowMaximumAllocation(string value)
					{
						showMaximumAllocation = value;
					}
					public virtual string getMaximumAllocationColor()
					{
						return maximumAllocationColor;
					}

					public virtual void setMaximumAllocationColor(string value)
					{
						maximumAllocationColor = value;
					}
					public virtual string getAllocationBaseAuto()
					{
						return allocationBaseAuto;
					}

					public virtual void setAllocationBaseAuto(string value)
					{
						allocationBaseAuto = value;
					}
					public virtual string getAllocationBase()
					{
						return allocationBase;
					}

					public virtual void setAllocationBase(string value)
					{
						allocationBase = value;
					}
					public virtual string getShowAccumulationCurve()
					{
						return showAccumulationCurve;
					}

					public virtual void setShowAccumulationCurve(string value)
					{
						showAccumulationCurve = value;
					}
					public virtual string getAccumulationCurveColor()
					{
						return accumulationCurveColor;
					}

					public virtual void setAccumulationCurveColor(string value)
					{
						accumulationCurveColor = value;
					}
					public virtual string getAccumulationBaseAuto()
					{
						return accumulationBaseAuto;
					}

					public virtual void setAccumulationBaseAuto(string value)
					{
						accumulationBaseAuto = value;
					}
					public virtual string getAccumulationBase()
					{
						return accumulationBase;
					}

					public virtual void setAccumulationBase(string value)
					{
						accumulationBase = value;
					}

				}

				/// <summary>
				/// Container for rolled-up state. Its propOrder names rolledup as the only child
				/// element.
				/// </summary>
				[global::jakarta.xml.bind.annotation.XmlAccessorTypeAttribute(global::jakarta.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] { "rolledup" })]
				public class RolledupStates
				{
					// No element name is given, so the XML element name is taken from the field
					// name, rolledup. The field holds a single Rolledup, not a list, and starts
					// null.
					[global::jakarta.xml.bind.annotation.XmlElementAttribute(required=true)]
					protected internal RolledupStates.Rolledup rolledup = null;

					public virtual RolledupStates.Rolledup getRolledup()
					{
						return rolledup;
					}

					public virtual void setRolledup(RolledupStates.Rolledup value)
					{
						rolledup = value;
					}

					// One rolled-up entry with code, value and rolledup attributes, all text. Its
					// rolledup field has the same name as the outer element field, but because it
					// belongs to a different class the two never clash.
					[global::jakarta.xml.bind.annotation.XmlAccessorTypeAttribute(global::jakarta.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
					[global::jakarta.xml.bind.annotation.XmlTypeAttribute(name="")]
					public class Rolledup
					{
						[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="code")]
						protected internal string code;
						[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="value")]
						protected internal string value;
						[global::jakarta.xml.bind.annotation.XmlAttributeAttribute(name="rolledup")]
						protected internal string rolledup;

						public virtual string getCode()
						{
							return code;
						}

						public virtual void setCode(string value)
						{
							code = value;
						}
						public virtual string getValue()
						{
							return value;
						}

						/// <summary>
						/// The parameter shadows the field named value, so this. is required.
						/// Without it, the assignment would write the parameter to itself and leave
						/// the field unchanged.
						/// </summary>
						public virtual void setValue(string value)
						{
							this.value = value;
						}
						public virtual string getRolledup()
						{
							return rolledup;
						}

						public virtual void setRolledup(string value)
						{
							rolledup = value;
						}

					}

				}

			}

		}

	}

}
