/*
 * Holds part of a nested Jakarta XML Binding model for a Phoenix 5 project file: the tier
 * accessors of the Gantt layout timescale, and the network layout with its bars and bar points.
 * Each annotated class uses field access, so the binding runtime reads and fills the protected
 * fields directly while parsing or writing XML. The public getters and setters give the rest of
 * the program the same fields. Data nests downward: a NetworkLayout holds one Bars object, Bars
 * holds a list of Bar entries, and each Bar holds a list of BarPoint entries. List members have
 * only getters, which create the list on first use, so callers add to the returned list rather
 * than replace it.
 */
using System;

namespace net.sf.mpxj.phoenix.schema.phoenix5
{
	public partial class Project : global::java.lang.Object
	{
		public partial class Layouts : global::java.lang.Object
		{
			public partial class GanttLayout : global::java.lang.Object
			{
				public partial class Timescale : global::java.lang.Object
				{
					public partial class Tier : global::java.lang.Object
					{
						/// <summary>
						/// Stores the font text exactly as given, with no parsing or check, so
						/// passing null clears the value and the attribute is then left out when
						/// written.
						/// </summary>
						public virtual void setFont(string value)
						{
							this.font = value;
						}
						
						/// <summary>
						/// The colour is kept as raw text, so any conversion to a usable colour
						/// value is up to the caller.
						/// </summary>
						public virtual string getFontColor()
						{
							return this.fontColor;
						}
						
						public virtual void setFontColor(string value)
						{
							this.fontColor = value;
						}
						
						/// <summary>
						/// The level is a boxed Integer, so a tier whose XML had no level attribute
						/// gives null rather than zero; callers that unbox it must check for null
						/// first.
						/// </summary>
						public virtual global::java.lang.Integer getLevel()
						{
							return this.level;
						}
						
						public virtual void setLevel(global::java.lang.Integer value)
						{
							this.level = value;
						}
						
						/// <summary>
						/// The show setting is kept as a string rather than a boolean, so callers
						/// compare its text themselves instead of relying on a parsed flag.
						/// </summary>
						public virtual string getShow()
						{
							return this.show;
						}
						
						public virtual void setShow(string value)
						{
							this.show = value;
						}
						
						/// <summary>
						/// The unit is returned as plain text with no mapping to a time unit type;
						/// mapping it is up to the reader of this model.
						/// </summary>
						public virtual string getUnit()
						{
							return this.unit;
						}
						
						public virtual void setUnit(string value)
						{
							this.unit = value;
						}
					}
					
				}
				
			}
			
			[global::jakarta.xml.bind.annotation.XmlAccessorType(global::jakarta.xml.bind.annotation.XmlAccessType.FIELD)]
			[global::jakarta.xml.bind.annotation.XmlType(name = "", propOrder = new string[]
				{
					"dateFormat",
					"pageLayout",
					"currency",
					"timescale",
					"bars",
					"codeOptions",
					"networkLines",
					"networkStartNodeDates",
					"networkFinishNodeDates"
				})]
			public partial class NetworkLayout : global::java.lang.Object
			{
				// Element order on output follows propOrder in the class attribute, which lists
				// these field names. Renaming a field therefore also needs the matching propOrder
				// entry changed, or the binding context fails to build. The required flag shapes
				// the schema but is not enforced on reading unless validation is switched on, so
				// these fields can still be null after parsing.
				[global::jakarta.xml.bind.annotation.XmlElement(name = "date_format", required = true)]
				protected internal global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.DateFormat dateFormat;
				[global::jakarta.xml.bind.annotation.XmlElement(name = "page_layout", required = true)]
				protected internal global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.PageLayout pageLayout;
				// Without a name argument, the element name is taken from the field name itself,
				// so renaming currency, timescale or bars would change which XML element they bind
				// to.
				[global::jakarta.xml.bind.annotation.XmlElement(required = true)]
				protected internal global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.Currency currency;
				// This is the NetworkLayout Timescale type, a different nested class from the
				// GanttLayout Timescale above. The two are not interchangeable, even though they
				// share a simple name.
				[global::jakarta.xml.bind.annotation.XmlElement(required = true)]
				protected internal global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.Timescale timescale;
				[global::jakarta.xml.bind.annotation.XmlElement(required = true)]
				protected internal global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.Bars bars;
				[global::jakarta.xml.bind.annotation.XmlElement(name = "code_options", required = true)]
				protected internal global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.CodeOptions codeOptions;
				[global::jakarta.xml.bind.annotation.XmlElement(name = "network_lines", required = true)]
				protected internal global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.NetworkLines networkLines;
				[global::jakarta.xml.bind.annotation.XmlElement(name = "network_start_node_dates", required = true)]
				protected internal global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.NetworkStartNodeDates networkStartNodeDates;
				[global::jakarta.xml.bind.annotation.XmlElement(name = "network_finish_node_dates", required = true)]
				protected internal global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.NetworkFinishNodeDates networkFinishNodeDates;
				// The fields from here down map to attributes of the network layout element. They
				// are null whenever the attribute is absent, because nothing in this class sets
				// defaults.
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "name")]
				protected internal string name;
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "active_storepoint")]
				protected internal string activeStorepoint;
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "baseline")]
				protected internal string baseline;
				// The critical display settings are kept as text exactly as they appear in the
				// file, so their values pass through a read and write cycle unchanged.
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "critical_bar_outlines")]
				protected internal string criticalBarOutlines;
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "critical_bars")]
				protected internal string criticalBars;
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "critical_color")]
				protected internal string criticalColor;
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "critical_milestones")]
				protected internal string criticalMilestones;
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "critical_relationships")]
				protected internal string criticalRelationships;
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "critical_tasks")]
				protected internal string criticalTasks;
				// The threshold is converted between attribute text and Integer by the named
				// adapter rather than by the default conversion. XmlSchemaType marks the attribute
				// as int in any schema produced from this class.
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "critical_threshold")]
				[global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.phoenix.schema.phoenix5.Adapter2))]
				[global::jakarta.xml.bind.annotation.XmlSchemaType(name = "int")]
				protected internal global::java.lang.Integer criticalThreshold;
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "criticality_method")]
				protected internal string criticalityMethod;
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "show_nondriving_relationships")]
				protected internal string showNondrivingRelationships;
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "show_only_critical")]
				protected internal string showOnlyCritical;
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "show_relationships")]
				protected internal string showRelationships;
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "show_retained_logic_relationships")]
				protected internal string showRetainedLogicRelationships;
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "track_newest")]
				protected internal string trackNewest;
				// This is the one attribute of this layout held as a java.util.UUID rather than a
				// string. Its text goes through the named adapter on every read and write, so the
				// format it accepts depends on that adapter.
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "uuid")]
				[global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.phoenix.schema.phoenix5.Adapter4))]
				protected internal global::java.util.UUID uuid;
				[global::jakarta.xml.bind.annotation.XmlAttribute(name = "work_remaining")]
				protected internal string workRemaining;
				
				// The binding runtime needs this no-argument constructor to create an empty layout
				// before it fills the fields. Every field starts null until the XML or a setter
				// supplies it.
				public NetworkLayout()
				{
				}
				
				// Returns the stored DateFormat object itself rather than a copy, so changes made
				// through the result show up in this layout and in anything written from it.
				public virtual global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.DateFormat getDateFormat()
				{
					return this.dateFormat;
				}
				
				public virtual void setDateFormat(global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.DateFormat value)
				{
					// The setter stores the reference, so later changes made through it are seen
					// by this layout.
					this.dateFormat = value;
				}
				
				public virtual global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.PageLayout getPageLayout()
				{
					return this.pageLayout;
				}
				
				public virtual void setPageLayout(global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.PageLayout value)
				{
					this.pageLayout = value;
				}
				
				public virtual global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.Currency getCurrency()
				{
					return this.currency;
				}
				
				public virtual void setCurrency(global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.Currency value)
				{
					this.currency = value;
				}
				
				// The result is null when the XML had no timescale child. Unlike the list getters
				// further down, this getter never creates a value on demand.
				public virtual global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.Timescale getTimescale()
				{
					return this.timescale;
				}
				
				public virtual void setTimescale(global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.Timescale value)
				{
					this.timescale = value;
				}
				
				// Bars is not created lazily here, so callers must check for null before calling
				// getBar on the result.
				public virtual global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.Bars getBars()
				{
					return this.bars;
				}
				
				public virtual void setBars(global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.Bars value)
				{
					this.bars = value;
				}
				
				public virtual global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.CodeOptions getCodeOptions()
				{
					return this.codeOptions;
				}
				
				public virtual void setCodeOptions(global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.CodeOptions value)
				{
					this.codeOptions = value;
				}
				
				public virtual global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.NetworkLines getNetworkLines()
				{
					return this.networkLines;
				}
				
				public virtual void setNetworkLines(global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.NetworkLines value)
				{
					this.networkLines = value;
				}
				
				public virtual global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.NetworkStartNodeDates getNetworkStartNodeDates()
				{
					return this.networkStartNodeDates;
				}
				
				public virtual void setNetworkStartNodeDates(global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.NetworkStartNodeDates value)
				{
					this.networkStartNodeDates = value;
				}
				
				public virtual global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.NetworkFinishNodeDates getNetworkFinishNodeDates()
				{
					return this.networkFinishNodeDates;
				}
				
				public virtual void setNetworkFinishNodeDates(global::net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.NetworkFinishNodeDates value)
				{
					this.networkFinishNodeDates = value;
				}
				
				// Like every attribute getter here, this returns whatever text was read, or null
				// if the attribute was missing; no trimming or validation happens.
				public virtual string getName()
				{
					return this.name;
				}
				
				public virtual void setName(string value)
				{
					this.name = value;
				}
				
				// The storepoint reference is held as plain text, so any lookup against storepoint
				// data happens elsewhere, by matching this string.
				public virtual string getActiveStorepoint()
				{
					return this.activeStorepoint;
				}
				
				public virtual void setActiveStorepoint(string value)
				{
					this.activeStorepoint = value;
				}
				
				public virtual string getBaseline()
				{
					return this.baseline;
				}
				
				public virtual void setBaseline(string value)
				{
					this.baseline = value;
				}
				
				public virtual string getCriticalBarOutlines()
				{
					return this.criticalBarOutlines;
				}
				
				public virtual void setCriticalBarOutlines(string value)
				{
					this.criticalBarOutlines = value;
				}
				
				public virtual string getCriticalBars()
				{
					return this.criticalBars;
				}
				
				public virtual void setCriticalBars(string value)
				{
					this.criticalBars = value;
				}
				
				public virtual string getCriticalColor()
				{
					return this.criticalColor;
				}
				
				public virtual void setCriticalColor(string value)
				{
					this.criticalColor = value;
				}
				
				public virtual string getCriticalMilestones()
				{
					return this.criticalMilestones;
				}
				
				public virtual void setCriticalMilestones(string value)
				{
					this.criticalMilestones = value;
				}
				
				public virtual string getCriticalRelationships()
				{
					return this.criticalRelationships;
				}
				
				public virtual void setCriticalRelationships(string value)
				{
					this.criticalRelationships = value;
				}
				
				public virtual string getCriticalTasks()
				{
					return this.criticalTasks;
				}
				
				public virtual void setCriticalTasks(string value)
				{
					this.criticalTasks = value;
				}
				
				// Returns the boxed threshold. A missing attribute yields null, and calling
				// intValue on that result fails, so check for null before use.
				public virtual global::java.lang.Integer getCriticalThreshold()
				{
					return this.criticalThreshold;
				}
				
				// Passing null removes the attribute from the output, because the binding writes
				// null attributes as absent.
				public virtual void setCriticalThreshold(global::java.lang.Integer value)
				{
					this.criticalThreshold = value;
				}
				
				public virtual string getCriticalityMethod()
				{
					return this.criticalityMethod;
				}
				
				public virtual void setCriticalityMethod(string value)
				{
					this.criticalityMethod = value;
				}
				
				public virtual string getShowNondrivingRelationships()
				{
					return this.showNondrivingRelationships;
				}
				
				public virtual void setShowNondrivingRelationships(string value)
				{
					this.showNondrivingRelationships = value;
				}
				
				public virtual string getShowOnlyCritical()
				{
					return this.showOnlyCritical;
				}
				
				public virtual void setShowOnlyCritical(string value)
				{
					this.showOnlyCritical = value;
				}
				
				public virtual string getShowRelationships()
				{
					return this.showRelationships;
				}
				
				public virtual void setShowRelationships(string value)
				{
					this.showRelationships = value;
				}
				
				public virtual string getShowRetainedLogicRelationships()
				{
					return this.showRetainedLogicRelationships;
				}
				
				public virtual void setShowRetainedLogicRelationships(string value)
				{
					this.showRetainedLogicRelationships = value;
				}
				
				public virtual string getTrackNewest()
				{
					return this.trackNewest;
				}
				
				public virtual void setTrackNewest(string value)
				{
					this.trackNewest = value;
				}
				
				// Returns the UUID built by the adapter when the layout was read. It is null if
				// the file had no uuid attribute.
				public virtual global::java.util.UUID getUuid()
				{
					return this.uuid;
				}
				
				public virtual void setUuid(global::java.util.UUID value)
				{
					this.uuid = value;
				}
				
				// The remaining-work setting is stored as raw text, the same as the other display
				// options of this layout.
				public virtual string getWorkRemaining()
				{
					return this.workRemaining;
				}
				
				public virtual void setWorkRemaining(string value)
				{
					this.workRemaining = value;
				}
				
				[global::jakarta.xml.bind.annotation.XmlAccessorType(global::jakarta.xml.bind.annotation.XmlAccessType.FIELD)]
				[global::jakarta.xml.bind.annotation.XmlType(name = "", propOrder = new string[]
					{
						"bar"
					})]
				public partial class Bars : global::java.lang.Object
				{
					// Bar entries are kept in document order. The field stays null until getBar is
					// first called or the binding runtime fills it from the XML.
					[global::jakarta.xml.bind.annotation.XmlElement(required = true)]
					protected internal global::java.util.List/*<net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.Bars.Bar>*/ bar;
					
					// The runtime calls this constructor before adding Bar items straight into the
					// field through field access.
					public Bars()
					{
					}
					
					// Creates an empty ArrayList on the first call and then returns that same live
					// list, so changes made to it change what is written. For example, on a fresh
					// Bars, getBar().add(b) first sets the field to an empty list and then leaves
					// it holding one item. The list is raw, so items come back as Object and must
					// be cast to Bar.
					public virtual global::java.util.List/*<net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.Bars.Bar>*/ getBar()
					{
						if (this.bar == null)
						{
							this.bar = new global::java.util.ArrayList();
						}
						return this.bar;
					}
					
					[global::jakarta.xml.bind.annotation.XmlAccessorType(global::jakarta.xml.bind.annotation.XmlAccessType.FIELD)]
					[global::jakarta.xml.bind.annotation.XmlType(name = "", propOrder = new string[]
						{
							"barPoint"
						})]
					public partial class Bar : global::java.lang.Object
					{
						// Bar points for this bar are kept in document order, bound from repeated
						// bar_point child elements.
						[global::jakarta.xml.bind.annotation.XmlElement(name = "bar_point", required = true)]
						protected internal global::java.util.List/*<net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.Bars.Bar.BarPoint>*/ barPoint;
						// The brush settings of a bar are stored as text exactly as read. They
						// belong to this bar only, separate from the same-named settings on each
						// BarPoint.
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "brush_background_color")]
						protected internal string brushBackgroundColor;
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "brush_foreground_color")]
						protected internal string brushForegroundColor;
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "brush_hatch")]
						protected internal string brushHatch;
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "brush_style")]
						protected internal string brushStyle;
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "color_overrides")]
						protected internal string colorOverrides;
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "comparison_template")]
						protected internal string comparisonTemplate;
						// Unlike the layout uuid, this filter reference is kept as a plain string
						// with no UUID conversion, so malformed text is stored without any error.
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "filter_uuid")]
						protected internal string filterUuid;
						// Height goes through the same named adapter and int schema type as
						// criticalThreshold. It is null when absent, so check before unboxing.
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "height")]
						[global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.phoenix.schema.phoenix5.Adapter2))]
						[global::jakarta.xml.bind.annotation.XmlSchemaType(name = "int")]
						protected internal global::java.lang.Integer height;
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "name")]
						protected internal string name;
						// The row number is a boxed Integer converted by the same adapter as
						// height, and it may be null.
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "row")]
						[global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.phoenix.schema.phoenix5.Adapter2))]
						[global::jakarta.xml.bind.annotation.XmlSchemaType(name = "int")]
						protected internal global::java.lang.Integer row;
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "storepoint_filter")]
						protected internal string storepointFilter;
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "style")]
						protected internal string style;
						[global::jakarta.xml.bind.annotation.XmlAttribute(name = "visible")]
						protected internal string visible;
						
						// The binding runtime creates each Bar through this constructor and then
						// fills its fields and its bar point list.
						public Bar()
						{
						}
						
						// Uses the same lazy creation as getBar. The first call stores a new empty
						// ArrayList, and every later call returns that same list. Items come back
						// as Object and must be cast to BarPoint.
						public virtual global::java.util.List/*<net.sf.mpxj.phoenix.schema.phoenix5.Project.Layouts.NetworkLayout.Bars.Bar.BarPoint>*/ getBarPoint()
						{
							if (this.barPoint == null)
							{
								this.barPoint = new global::java.util.ArrayList();
							}
							return this.barPoint;
						}
						
						public virtual string getBrushBackgroundColor()
						{
							return this.brushBackgroundColor;
						}
						
						public virtual void setBrushBackgroundColor(string value)
						{
							this.brushBackgroundColor = value;
						}
						
						public virtual string getBrushForegroundColor()
						{
							return this.brushForegroundColor;
						}
						
						public virtual void setBrushForegroundColor(string value)
						{
							this.brushForegroundColor = value;
						}
						
						public virtual string getBrushHatch()
						{
							return this.brushHatch;
						}
						
						public virtual void setBrushHatch(string value)
						{
							this.brushHatch = value;
						}
						
						public virtual string getBrushStyle()
						{
							return this.brushStyle;
						}
						
						public virtual void setBrushStyle(string value)
						{
							this.brushStyle = value;
						}
						
						public virtual string getColorOverrides()
						{
							return this.colorOverrides;
						}
						
						public virtual void setColorOverrides(string value)
						{
							this.colorOverrides = value;
						}
						
						public virtual string getComparisonTemplate()
						{
							return this.comparisonTemplate;
						}
						
						public virtual void setComparisonTemplate(string value)
						{
							this.comparisonTemplate = value;
						}
						
						public virtual string getFilterUuid()
						{
							return this.filterUuid;
						}
						
						public virtual void setFilterUuid(string value)
						{
							this.filterUuid = value;
						}
						
						public virtual global::java.lang.Integer getHeight()
						{
							return this.height;
						}
						
						public virtual void setHeight(global::java.lang.Integer value)
						{
							this.height = value;
						}
						
						// The bar name is plain attribute text, kept apart from the layout's own
						// name attribute.
						public virtual string getName()
						{
							return this.name;
						}
						
						public virtual void setName(string value)
						{
							this.name = value;
						}
						
						// The result can be null, so unboxing it into an int without a check fails
						// when the row attribute was not in the file.
						public virtual global::java.lang.Integer getRow()
						{
							return this.row;
						}
						
						public virtual void setRow(global::java.lang.Integer value)
						{
							this.row = value;
						}
						
						public virtual string getStorepointFilter()
						{
							return this.storepointFilter;
						}
						
						public virtual void setStorepointFilter(string value)
						{
							this.storepointFilter = value;
						}
						
						public virtual string getStyle()
						{
							return this.style;
						}
						
						public virtual void setStyle(string value)
						{
							this.style = value;
						}
						
						// Visibility is kept as text, not a boolean, so callers interpret its
						// spelling themselves.
						public virtual string getVisible()
						{
							return this.visible;
						}
						
						public virtual void setVisible(string value)
						{
							this.visible = value;
						}
						
						[global::jakarta.xml.bind.annotation.XmlAccessorType(global::jakarta.xml.bind.annotation.XmlAccessType.FIELD)]
						[global::jakarta.xml.bind.annotation.XmlType(name = "")]
						public partial class BarPoint : global::java.lang.Object
						{
							/// <summary>
							/// The fields of a bar point map only to XML attributes; the XmlType
							/// declares no child elements for them.
							/// </summary>
							[global::jakarta.xml.bind.annotation.XmlAttribute(name = "brush_color")]
							protected internal string brushColor;
							[global::jakarta.xml.bind.annotation.XmlAttribute(name = "brush_style")]
							protected internal string brushStyle;
							[global::jakarta.xml.bind.annotation.XmlAttribute(name = "color_overrides")]
							protected internal string colorOverrides;
							[global::jakarta.xml.bind.annotation.XmlAttribute(name = "endpoint_style")]
							protected internal string endpointStyle;
							[global::jakarta.xml.bind.annotation.XmlAttribute(name = "expression")]
							protected internal string expression;
							[global::jakarta.xml.bind.annotation.XmlAttribute(name = "relatable")]
							protected internal string relatable;
							[global::jakarta.xml.bind.annotation.XmlAttribute(name = "type")]
							protected internal string type;
							
							/// <summary>
							/// The binding runtime needs this no-argument constructor to create
							/// each bar point before setting its attribute fields.
							/// </summary>
							public BarPoint()
							{
							}
							
							/// <summary>
							/// Returns the brush colour text of this point alone; it does not fall
							/// back to the colours of the enclosing Bar.
							/// </summary>
							public virtual string getBrushColor()
							{
								return this.brushColor;
							}
							
							public virtual void setBrushColor(string value)
							{
								this.brushColor = value;
							}
							
							/// <summary>
							/// This brush style belongs to the point and is separate from
							/// Bar.brushStyle, so setting one leaves the other unchanged.
							/// </summary>
							public virtual string getBrushStyle()
							{
								return this.brushStyle;
							}
							
							public virtual void setBrushStyle(string value)
							{
								this.brushStyle = value;
							}
							
							/// <summary>
							/// Colour overrides of the point are kept as raw text, just like those
							/// on the enclosing bar.
							/// </summary>
							public virtual string getColorOverrides()
							{
								return this.colorOverrides;
							}
							
							public virtual void setColorOverrides(string value)
							{
								this.colorOverrides = value;
							}
							
							/// <summary>
							/// The endpoint style is stored as text exactly as read, with no
							/// mapping to a set of known styles.
							/// </summary>
							public virtual string getEndpointStyle()
							{
								return this.endpointStyle;
							}
							
							public virtual void setEndpointStyle(string value)
							{
								this.endpointStyle = value;
							}
						}
						
					}
					
				}
				
			}
			
		}
		
	}
}
