/*
 * Holds one named layout of a project as a JAXB-mapped data object: an unmarshaller fills it from
 * XML and a marshaller writes it back. Because the class uses field access, JAXB reads and writes
 * the protected fields directly, and the getters and setters serve only program code. Child
 * elements map to nested types and are written in the fixed propOrder sequence. Scalar settings
 * map to attributes held as strings or boxed Java types, so an absent attribute leaves its field
 * null. The nested Bars type keeps its bar groups in a lazily created list that callers fill in
 * place.
 */
using IKVM.Attributes;
using jakarta.xml.bind.annotation;
using jakarta.xml.bind.annotation.adapters;

namespace net.sf.mpxj.phoenix.schema.phoenix4
{
    public partial class Project : java.lang.Object
    {
        public partial class Layouts : java.lang.Object
        {
            [XmlAccessorType(XmlAccessType.field)]
            [XmlType(name = "", propOrder = new []{"resourceGraphLayout", "sort", "sightlines", "columns", "appliedFilters", "dateFormat", "pageLayout", "comparisons", "timescale", "currency", "looseImages", "bars", "codeOptions", "networkLines", "networkStartNodeDates", "networkFinishNodeDates", "rolledupStates", "viewSettings"})]
            public partial class Layout : java.lang.Object
            {
                // Every element field from here down to viewSettings must be named in the
                // propOrder list above, in the order JAXB writes them. JAXB reports an error when
                // building its context if a mapped field is missing from that list or the list
                // names a field that does not exist. Adding, removing or renaming an element field
                // therefore needs a matching edit to propOrder.
                [XmlElement(name = "resource_graph_layout", required = true)]
                protected internal ResourceGraphLayout resourceGraphLayout;

                // required = true only marks the element as mandatory in a generated schema.
                // Unless schema validation is switched on, JAXB still accepts a document without
                // it, so this and the other element fields can be null after unmarshalling or
                // after construction.
                [XmlElement(required = true)]
                protected internal Sort sort;

                [XmlElement(required = true)]
                protected internal Sightlines sightlines;

                // Holds the whole columns element as one nested object. What the caller gets from
                // the getter is this same instance, so edits to it change what this layout
                // marshals.
                [XmlElement(required = true)]
                protected internal Columns columns;

                [XmlElement(name = "applied_filters", required = true)]
                protected internal AppliedFilters appliedFilters;

                [XmlElement(name = "date_format", required = true)]
                protected internal DateFormat dateFormat;

                [XmlElement(name = "page_layout", required = true)]
                protected internal PageLayout pageLayout;

                [XmlElement(required = true)]
                protected internal Comparisons comparisons;

                [XmlElement(required = true)]
                protected internal Timescale timescale;

                [XmlElement(required = true)]
                protected internal Currency currency;

                // Declared only as object, so this class imposes no content type on the
                // loose_images element. Callers must check the runtime type of whatever JAXB
                // stored before using it.
                [XmlElement(name = "loose_images", required = true)]
                protected internal object looseImages;

                [XmlElement(required = true)]
                protected internal Bars bars;

                [XmlElement(name = "code_options", required = true)]
                protected internal CodeOptions codeOptions;

                [XmlElement(name = "network_lines", required = true)]
                protected internal NetworkLines networkLines;

                // Like looseImages, the start and finish node date elements are typed as object. A
                // setter accepts any value, and what gets written depends on what JAXB can marshal
                // for that runtime type.
                [XmlElement(name = "network_start_node_dates", required = true)]
                protected internal object networkStartNodeDates;

                [XmlElement(name = "network_finish_node_dates", required = true)]
                protected internal object networkFinishNodeDates;

                [XmlElement(name = "rolledup_states", required = true)]
                protected internal RolledupStates rolledupStates;

                [XmlElement(name = "view_settings", required = true)]
                protected internal ViewSettings viewSettings;

                // Attributes are not in propOrder because JAXB writes them on the start tag, where
                // their order carries no meaning. A null string here means the name attribute was
                // absent, and a null name is left out when marshalling.
                [XmlAttribute(name = "name")]
                protected internal string name;

                // Boolean attributes use the boxed java.lang.Boolean, which gives three states:
                // true, false, or null when the attribute is missing. A caller that unboxes with
                // booleanValue() must check for null first.
                [XmlAttribute(name = "active")]
                protected internal java.lang.Boolean active;

                [XmlAttribute(name = "status_on_master")]
                protected internal java.lang.Boolean statusOnMaster;

                [XmlAttribute(name = "ignore_actuals")]
                protected internal java.lang.Boolean ignoreActuals;

                [XmlAttribute(name = "ignore_data_date")]
                protected internal java.lang.Boolean ignoreDataDate;

                [XmlAttribute(name = "status_on_current")]
                protected internal java.lang.Boolean statusOnCurrent;

                [XmlAttribute(name = "retained_logic")]
                protected internal java.lang.Boolean retainedLogic;

                [XmlAttribute(name = "progress_override")]
                protected internal java.lang.Boolean progressOverride;

                [XmlAttribute(name = "contiguous")]
                protected internal java.lang.Boolean contiguous;

                [XmlAttribute(name = "interruptible")]
                protected internal java.lang.Boolean interruptible;

                [XmlAttribute(name = "work_remaining")]
                protected internal java.lang.Boolean workRemaining;

                [XmlAttribute(name = "auto_row_sizing")]
                protected internal java.lang.Boolean autoRowSizing;

                // The XmlJavaTypeAdapter annotation makes JAXB pass the attribute text through
                // Adapter2 when reading and pass this field through it when writing. XmlSchemaType
                // records the attribute as int for schema purposes. The field stays null when the
                // attribute is absent.
                [XmlSchemaType(name = "int")]
                [XmlAttribute(name = "custom_row_size")]
                [XmlJavaTypeAdapter(typeof(Adapter2))]
                protected internal java.lang.Integer customRowSize;

                // Font and colour attributes are kept as the raw attribute text. No parsing or
                // format check happens in this class, so a malformed value passes through
                // unchanged in both directions.
                [XmlAttribute(name = "row_font")]
                protected internal string rowFont;

                [XmlAttribute(name = "row_foreground")]
                protected internal string rowForeground;

                [XmlAttribute(name = "row_background")]
                protected internal string rowBackground;

                [XmlAttribute(name = "row_grid_lines_color")]
                protected internal string rowGridLinesColor;

                [XmlAttribute(name = "show_relationships")]
                protected internal java.lang.Boolean showRelationships;

                [XmlAttribute(name = "show_nondriving_relationships")]
                protected internal java.lang.Boolean showNondrivingRelationships;

                [XmlAttribute(name = "show_retained_logic_relationships")]
                protected internal java.lang.Boolean showRetainedLogicRelationships;

                // Layout style, resource graph visibility and criticality method are free strings,
                // not enums. Any text in the document is accepted and written back as is.
                [XmlAttribute(name = "layout_style")]
                protected internal string layoutStyle;

                [XmlAttribute(name = "resource_graph_shown")]
                protected internal string resourceGraphShown;

                [XmlAttribute(name = "track_newest")]
                protected internal java.lang.Boolean trackNewest;

                [XmlAttribute(name = "criticality_method")]
                protected internal string criticalityMethod;

                [XmlAttribute(name = "critical_color")]
                protected internal string criticalColor;

                [XmlAttribute(name = "critical_tasks")]
                protected internal java.lang.Boolean criticalTasks;

                [XmlAttribute(name = "critical_endpoints")]
                protected internal java.lang.Boolean criticalEndpoints;

                [XmlAttribute(name = "critical_milestones")]
                protected internal java.lang.Boolean criticalMilestones;

                [XmlAttribute(name = "critical_relationships")]
                protected internal java.lang.Boolean criticalRelationships;

                // Uses the same Adapter2 conversion and int schema type as customRowSize. A
                // missing critical_threshold attribute gives null, not zero.
                [XmlSchemaType(name = "int")]
                [XmlAttribute(name = "critical_threshold")]
                [XmlJavaTypeAdapter(typeof(Adapter2))]
                protected internal java.lang.Integer criticalThreshold;

                [XmlAttribute(name = "network_description_font")]
                protected internal string networkDescriptionFont;

                [XmlAttribute(name = "network_nodes_visible")]
                protected internal java.lang.Boolean networkNodesVisible;

                [XmlAttribute(name = "network_node_font")]
                protected internal string networkNodeFont;

                [XmlAttribute(name = "network_completed_duration_color")]
                protected internal string networkCompletedDurationColor;

                [XmlAttribute(name = "network_noncritical_duration_color")]
                protected internal string networkNoncriticalDurationColor;

                // Line height goes through the same adapter path as the other integer attributes.
                // Null means the attribute was absent, and a null value is omitted when
                // marshalling.
                [XmlSchemaType(name = "int")]
                [XmlAttribute(name = "network_line_height")]
                [XmlJavaTypeAdapter(typeof(Adapter2))]
                protected internal java.lang.Integer networkLineHeight;

                // Method order has no effect on the XML, because JAXB binds the fields rather than
                // these accessors. That is why this getter can sit apart from setCodeOptions
                // without consequence.
                public virtual Project.Layouts.Layout.CodeOptions getCodeOptions()
                {
                    return this.codeOptions;
                }

                // Returns the boxed field unchanged, so the result is null when the active
                // attribute was absent, not false.
                public virtual java.lang.Boolean isActive()
                {
                    return this.active;
                }

                // Returns the stored reference itself rather than a copy. A caller that modifies
                // the returned object changes this layout's data directly.
                public virtual Project.Layouts.Layout.ResourceGraphLayout getResourceGraphLayout()
                {
                    return this.resourceGraphLayout;
                }

                // Stores the reference as given and accepts null. With default JAXB settings, a
                // null element field is omitted from the output instead of being written as an
                // empty element.
                public virtual void setResourceGraphLayout(Project.Layouts.Layout.ResourceGraphLayout value)
                {
                    this.resourceGraphLayout = value;
                }

                // The sort, sightlines and columns accessors follow the same pattern: the getter
                // hands back the shared instance and the setter replaces it without any check.
                public virtual Project.Layouts.Layout.Sort getSort()
                {
                    return this.sort;
                }

                public virtual void setSort(Project.Layouts.Layout.Sort value)
                {
                    this.sort = value;
                }

                public virtual Project.Layouts.Layout.Sightlines getSightlines()
                {
                    return this.sightlines;
                }

                public virtual void setSightlines(Project.Layouts.Layout.Sightlines value)
                {
                    this.sightlines = value;
                }

                public virtual Project.Layouts.Layout.Columns getColumns()
                {
                    return this.columns;
                }

                public virtual void setColumns(Project.Layouts.Layout.Columns value)
                {
                    this.columns = value;
                }

                // The AppliedFilters value returned here is the small type declared below, whose
                // only content is a settings string.
                public virtual Project.Layouts.Layout.AppliedFilters getAppliedFilters()
                {
                    return this.appliedFilters;
                }

                public virtual void setAppliedFilters(Project.Layouts.Layout.AppliedFilters value)
                {
                    this.appliedFilters = value;
                }

                // Date format, page layout and comparisons accessors store and return references
                // unchanged. Passing null drops the element on the next marshal.
                public virtual Project.Layouts.Layout.DateFormat getDateFormat()
                {
                    return this.dateFormat;
                }

                public virtual void setDateFormat(Project.Layouts.Layout.DateFormat value)
                {
                    this.dateFormat = value;
                }

                public virtual Project.Layouts.Layout.PageLayout getPageLayout()
                {
                    return this.pageLayout;
                }

                public virtual void setPageLayout(Project.Layouts.Layout.PageLayout value)
                {
                    this.pageLayout = value;
                }

                public virtual Project.Layouts.Layout.Comparisons getComparisons()
                {
                    return this.comparisons;
                }

                public virtual void setComparisons(Project.Layouts.Layout.Comparisons value)
                {
                    this.comparisons = value;
                }

                public virtual Project.Layouts.Layout.Timescale getTimescale()
                {
                    return this.timescale;
                }

                public virtual void setTimescale(Project.Layouts.Layout.Timescale value)
                {
                    this.timescale = value;
                }

                public virtual Project.Layouts.Layout.Currency getCurrency()
                {
                    return this.currency;
                }

                public virtual void setCurrency(Project.Layouts.Layout.Currency value)
                {
                    this.currency = value;
                }

                // Returns whatever runtime object was stored for loose_images. Callers must test
                // its type before casting.
                public virtual object getLooseImages()
                {
                    return this.looseImages;
                }

                // Accepts any object. Whether it can be marshalled depends on JAXB knowing the
                // value's runtime type, which this setter does not check.
                public virtual void setLooseImages(object value)
                {
                    this.looseImages = value;
                }

                public virtual Project.Layouts.Layout.Bars getBars()
                {
                    return this.bars;
                }

                public virtual void setBars(Project.Layouts.Layout.Bars value)
                {
                    this.bars = value;
                }

                // Pairs with getCodeOptions declared near the top. Assigning null removes the
                // code_options element from the output.
                public virtual void setCodeOptions(Project.Layouts.Layout.CodeOptions value)
                {
                    this.codeOptions = value;
                }

                public virtual Project.Layouts.Layout.NetworkLines getNetworkLines()
                {
                    return this.networkLines;
                }

                public virtual void setNetworkLines(Project.Layouts.Layout.NetworkLines value)
                {
                    this.networkLines = value;
                }

                // Start node dates share the untyped object storage of loose images. The value
                // comes back exactly as it was stored.
                public virtual object getNetworkStartNodeDates()
                {
                    return this.networkStartNodeDates;
                }

                public virtual void setNetworkStartNodeDates(object value)
                {
                    this.networkStartNodeDates = value;
                }

                public virtual object getNetworkFinishNodeDates()
                {
                    return this.networkFinishNodeDates;
                }

                // Finish node dates behave like start node dates. Nothing here enforces that the
                // two hold the same kind of object.
                public virtual void setNetworkFinishNodeDates(object value)
                {
                    this.networkFinishNodeDates = value;
                }

                public virtual Project.Layouts.Layout.RolledupStates getRolledupStates()
                {
                    return this.rolledupStates;
                }

                public virtual void setRolledupStates(Project.Layouts.Layout.RolledupStates value)
                {
                    this.rolledupStates = value;
                }

                public virtual Project.Layouts.Layout.ViewSettings getViewSettings()
                {
                    return this.viewSettings;
                }

                public virtual void setViewSettings(Project.Layouts.Layout.ViewSettings value)
                {
                    this.viewSettings = value;
                }

                // Returns null when the layout had no name attribute. Callers that match layouts
                // by name should handle that case.
                public virtual string getName()
                {
                    return this.name;
                }

                public virtual void setName(string value)
                {
                    this.name = value;
                }

                // Passing null clears the flag entirely, so the active attribute is omitted on the
                // next marshal rather than written as false.
                public virtual void setActive(java.lang.Boolean value)
                {
                    this.active = value;
                }

                // The status, actuals and data-date flags follow the same three-state rule: true,
                // false, or null when absent.
                public virtual java.lang.Boolean isStatusOnMaster()
                {
                    return this.statusOnMaster;
                }

                public virtual void setStatusOnMaster(java.lang.Boolean value)
                {
                    this.statusOnMaster = value;
                }

                public virtual java.lang.Boolean isIgnoreActuals()
                {
                    return this.ignoreActuals;
                }

                public virtual void setIgnoreActuals(java.lang.Boolean value)
                {
                    this.ignoreActuals = value;
                }

                public virtual java.lang.Boolean isIgnoreDataDate()
                {
                    return this.ignoreDataDate;
                }

                public virtual void setIgnoreDataDate(java.lang.Boolean value)
                {
                    this.ignoreDataDate = value;
                }

                public virtual java.lang.Boolean isStatusOnCurrent()
                {
                    return this.statusOnCurrent;
                }

                public virtual void setStatusOnCurrent(java.lang.Boolean value)
                {
                    this.statusOnCurrent = value;
                }

                // The retained logic, progress override, contiguous and interruptible accessors
                // store the boxed value as given, null included.
                public virtual java.lang.Boolean isRetainedLogic()
                {
                    return this.retainedLogic;
                }

                public virtual void setRetainedLogic(java.lang.Boolean value)
                {
                    this.retainedLogic = value;
                }

                public virtual java.lang.Boolean isProgressOverride()
                {
                    return this.progressOverride;
                }

                public virtual void setProgressOverride(java.lang.Boolean value)
                {
                    this.progressOverride = value;
                }

                public virtual java.lang.Boolean isContiguous()
                {
                    return this.contiguous;
                }

                public virtual void setContiguous(java.lang.Boolean value)
                {
                    this.contiguous = value;
                }

                public virtual java.lang.Boolean isInterruptible()
                {
                    return this.interruptible;
                }

                public virtual void setInterruptible(java.lang.Boolean value)
                {
                    this.interruptible = value;
                }

                public virtual java.lang.Boolean isWorkRemaining()
                {
                    return this.workRemaining;
                }

                public virtual void setWorkRemaining(java.lang.Boolean value)
                {
                    this.workRemaining = value;
                }

                // auto_row_sizing and custom_row_size are separate attributes. This class does not
                // tie them together, so both can be set or both null at once.
                public virtual java.lang.Boolean isAutoRowSizing()
                {
                    return this.autoRowSizing;
                }

                public virtual void setAutoRowSizing(java.lang.Boolean value)
                {
                    this.autoRowSizing = value;
                }

                // Returns the adapted Integer. Unboxing with intValue() on a null result fails, so
                // check for null first.
                public virtual java.lang.Integer getCustomRowSize()
                {
                    return this.customRowSize;
                }

                // The stored value goes back through Adapter2 when marshalling. A null value omits
                // the custom_row_size attribute.
                public virtual void setCustomRowSize(java.lang.Integer value)
                {
                    this.customRowSize = value;
                }

                // The row font and colour accessors pass raw strings through with no trimming or
                // validation.
                public virtual string getRowFont()
                {
                    return this.rowFont;
                }

                public virtual void setRowFont(string value)
                {
                    this.rowFont = value;
                }

                public virtual string getRowForeground()
                {
                    return this.rowForeground;
                }

                public virtual void setRowForeground(string value)
                {
                    this.rowForeground = value;
                }

                public virtual string getRowBackground()
                {
                    return this.rowBackground;
                }

                public virtual void setRowBackground(string value)
                {
                    this.rowBackground = value;
                }

                public virtual string getRowGridLinesColor()
                {
                    return this.rowGridLinesColor;
                }

                public virtual void setRowGridLinesColor(string value)
                {
                    this.rowGridLinesColor = value;
                }

                // The relationship display flags are independent boxed Booleans, and none of them
                // implies or overrides another in this class.
                public virtual java.lang.Boolean isShowRelationships()
                {
                    return this.showRelationships;
                }

                public virtual void setShowRelationships(java.lang.Boolean value)
                {
                    this.showRelationships = value;
                }

                public virtual java.lang.Boolean isShowNondrivingRelationships()
                {
                    return this.showNondrivingRelationships;
                }

                public virtual void setShowNondrivingRelationships(java.lang.Boolean value)
                {
                    this.showNondrivingRelationships = value;
                }

                public virtual java.lang.Boolean isShowRetainedLogicRelationships()
                {
                    return this.showRetainedLogicRelationships;
                }

                public virtual void setShowRetainedLogicRelationships(java.lang.Boolean value)
                {
                    this.showRetainedLogicRelationships = value;
                }

                public virtual string getLayoutStyle()
                {
                    return this.layoutStyle;
                }

                public virtual void setLayoutStyle(string value)
                {
                    this.layoutStyle = value;
                }

                public virtual string getResourceGraphShown()
                {
                    return this.resourceGraphShown;
                }

                public virtual void setResourceGraphShown(string value)
                {
                    this.resourceGraphShown = value;
                }

                // track_newest is stored like the other flags, as true, false or null.
                public virtual java.lang.Boolean isTrackNewest()
                {
                    return this.trackNewest;
                }

                public virtual void setTrackNewest(java.lang.Boolean value)
                {
                    this.trackNewest = value;
                }

                // Returns the criticality method text exactly as read. No set of allowed values is
                // checked here.
                public virtual string getCriticalityMethod()
                {
                    return this.criticalityMethod;
                }

                public virtual void setCriticalityMethod(string value)
                {
                    this.criticalityMethod = value;
                }

                public virtual string getCriticalColor()
                {
                    return this.criticalColor;
                }

                public virtual void setCriticalColor(string value)
                {
                    this.criticalColor = value;
                }

                // The critical task, endpoint, milestone and relationship flags are each
                // independently nullable and are not derived from criticalityMethod.
                public virtual java.lang.Boolean isCriticalTasks()
                {
                    return this.criticalTasks;
                }

                public virtual void setCriticalTasks(java.lang.Boolean value)
                {
                    this.criticalTasks = value;
                }

                public virtual java.lang.Boolean isCriticalEndpoints()
                {
                    return this.criticalEndpoints;
                }

                public virtual void setCriticalEndpoints(java.lang.Boolean value)
                {
                    this.criticalEndpoints = value;
                }

                public virtual java.lang.Boolean isCriticalMilestones()
                {
                    return this.criticalMilestones;
                }

                public virtual void setCriticalMilestones(java.lang.Boolean value)
                {
                    this.criticalMilestones = value;
                }

                public virtual java.lang.Boolean isCriticalRelationships()
                {
                    return this.criticalRelationships;
                }

                public virtual void setCriticalRelationships(java.lang.Boolean value)
                {
                    this.criticalRelationships = value;
                }

                // Returns null when critical_threshold was absent, so a missing threshold is
                // distinguishable from zero.
                public virtual java.lang.Integer getCriticalThreshold()
                {
                    return this.criticalThreshold;
                }

                public virtual void setCriticalThreshold(java.lang.Integer value)
                {
                    this.criticalThreshold = value;
                }

                // The network font and colour accessors store raw strings, just like the row
                // settings.
                public virtual string getNetworkDescriptionFont()
                {
                    return this.networkDescriptionFont;
                }

                public virtual void setNetworkDescriptionFont(string value)
                {
                    this.networkDescriptionFont = value;
                }

                // networkNodesVisible is the only Boolean among the network settings, and it can
                // also be null.
                public virtual java.lang.Boolean isNetworkNodesVisible()
                {
                    return this.networkNodesVisible;
                }

                public virtual void setNetworkNodesVisible(java.lang.Boolean value)
                {
                    this.networkNodesVisible = value;
                }

                public virtual string getNetworkNodeFont()
                {
                    return this.networkNodeFont;
                }

                public virtual void setNetworkNodeFont(string value)
                {
                    this.networkNodeFont = value;
                }

                public virtual string getNetworkCompletedDurationColor()
                {
                    return this.networkCompletedDurationColor;
                }

                public virtual void setNetworkCompletedDurationColor(string value)
                {
                    this.networkCompletedDurationColor = value;
                }

                public virtual string getNetworkNoncriticalDurationColor()
                {
                    return this.networkNoncriticalDurationColor;
                }

                public virtual void setNetworkNoncriticalDurationColor(string value)
                {
                    this.networkNoncriticalDurationColor = value;
                }

                // Returns the adapted Integer line height, or null when the attribute was missing.
                public virtual java.lang.Integer getNetworkLineHeight()
                {
                    return this.networkLineHeight;
                }

                // A null value omits network_line_height from the output, and a non-null value is
                // converted back by Adapter2.
                public virtual void setNetworkLineHeight(java.lang.Integer value)
                {
                    this.networkLineHeight = value;
                }

                // An anonymous JAXB type: the empty XmlType name means it is bound to the locally
                // declared content of applied_filters. It has no child elements and only the
                // settings attribute.
                [XmlAccessorType(XmlAccessType.field)]
                [XmlType(name = "")]
                public class AppliedFilters : java.lang.Object
                {
                    /// <summary>
                    /// The whole filter settings are held as one opaque string and are neither
                    /// split nor parsed here.
                    /// </summary>
                    [XmlAttribute(name = "settings")]
                    protected internal string settings;

                    public virtual string getSettings()
                    {
                        return this.settings;
                    }

                    /// <summary>
                    /// Replaces the settings text without any check. Null drops the settings
                    /// attribute when marshalling.
                    /// </summary>
                    public virtual void setSettings(string value)
                    {
                        this.settings = value;
                    }
                }

                [XmlAccessorType(XmlAccessType.field)]
                [XmlType(name = "", propOrder = new []{"barGroup"})]
                public partial class Bars : java.lang.Object
                {
                    // The field is a raw java.util.List. The Signature attribute records the
                    // intended BarGroup element type for the Java side, but nothing checks element
                    // types at runtime.
                    [Signature("Ljava/util/List<Lnet/sf/mpxj/phoenix/schema/phoenix4/Project$Layouts$Layout$Bars$BarGroup;>;")]
                    [XmlElement(name = "bar_group", required = true)]
                    protected internal java.util.List barGroup;

                    // There is no setter for this list. Callers change bar groups by mutating the
                    // list this getter returns.
                    [Signature("()Ljava/util/List<Lnet/sf/mpxj/phoenix/schema/phoenix4/Project$Layouts$Layout$Bars$BarGroup;>;")]
                    public virtual java.util.List getBarGroup()
                    {
                        // The field starts null. It is created on first access, so this getter
                        // never returns null even when the document had no bar_group elements.
                        if (this.barGroup == null)
                        {
                            // The new list is an empty raw ArrayList. Once created, the same
                            // instance is kept for all later calls.
                            this.barGroup = new java.util.ArrayList();
                        }

                        // Returns the live list, not a copy. Adding or removing entries directly
                        // changes which bar_group elements are marshalled.
                        return this.barGroup;
                    }
                }
            }
        }
    }
}
