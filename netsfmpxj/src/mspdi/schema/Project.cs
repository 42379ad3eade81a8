/*
 * Binds one task element, found under a project's task list, to JAXB-annotated fields so that a
 * JAXB context can read that XML into objects and write it back out. When reading, the runtime
 * matches each child element by the Name in its XmlElement attribute. Where an XmlJavaTypeAdapter
 * is listed, the text is passed through that adapter, and the result is stored straight into the
 * field. When writing, the runtime walks the fields in the PropOrder sequence declared on the
 * class and emits one element for each non-null value, or one for each list entry. The last field
 * holds a whole Project element, so the structure can nest.
 */
namespace net.sf.mpxj.mspdi.schema {

    public partial class Project : global::java.lang.Object {
        public partial class Tasks : global::java.lang.Object {
            /// <summary>
            /// XmlAccessType.FIELD makes JAXB bind the fields below directly rather than going
            /// through properties. The empty type Name makes Task an anonymous type local to its
            /// enclosing element. PropOrder sets the order of child elements on output and must
            /// list every bound field by its field name, not its XML name. A field that is added
            /// but not listed, or a listed name with no matching field, makes JAXB reject the class
            /// when its context is built. For example, uid comes first, so UID is written before
            /// GUID and ID.
            /// </summary>
            [global::jakarta.xml.bind.annotation.XmlAccessorType(global::jakarta.xml.bind.annotation.XmlAccessType.FIELD)]
            [global::jakarta.xml.bind.annotation.XmlTypeAttribute(Name = "", PropOrder = new string[]{"uid", "guid", "id", "name", "type", "isNull", "createDate", "contact", "wbs", "wbsLevel", "outlineNumber", "outlineLevel", "priority", "start", "finish", "duration", "durationFormat", "work", "stop", "resume", "resumeValid", "effortDriven", "recurring", "overAllocated", "estimated", "milestone", "summary", "displayAsSummary", "critical", "isSubproject", "isSubprojectReadOnly", "subprojectName", "externalTask", "externalTaskProject", "earlyStart", "earlyFinish", "lateStart", "lateFinish", "startVariance", "finishVariance", "workVariance", "freeSlack", "startSlack", "finishSlack", "totalSlack", "fixedCost", "fixedCostAccrual", "percentComplete", "percentWorkComplete", "cost", "overtimeCost", "overtimeWork", "actualStart", "actualFinish", "actualDuration", "actualCost", "actualOvertimeCost", "actualWork", "actualOvertimeWork", "regularWork", "remainingDuration", "remainingCost", "remainingWork", "remainingOvertimeCost", "remainingOvertimeWork", "acwp", "cv", "constraintType", "calendarUID", "constraintDate", "deadline", "levelAssignments", "levelingCanSplit", "levelingDelay", "levelingDelayFormat", "preLeveledStart", "preLeveledFinish", "hyperlink", "hyperlinkAddress", "hyperlinkSubAddress", "ignoreResourceCalendar", "notes", "hideBar", "rollup", "bcws", "bcwp", "physicalPercentComplete", "earnedValueMethod", "predecessorLink", "actualWorkProtected", "actualOvertimeWorkProtected", "extendedAttribute", "baseline", "outlineCode", "isPublished", "statusManager", "commitmentStart", "commitmentFinish", "commitmentType", "active", "manual", "startText", "finishText", "durationText", "manualStart", "manualFinish", "manualDuration", "timephasedData", "project"})]
            public partial class Task : global::java.lang.Object {
                // UID is the only element in this class marked Required, which declares it
                // mandatory for the type. Its text goes through Adapter22 into a boxed Integer, so
                // a missing element leaves the field null rather than zero. Code that reads it
                // must allow for that null.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "UID", Required = true, Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter22))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "integer")]
                protected internal global::java.lang.Integer uid;
                // GUID is read as plain element text, as Type = string states, and Adapter23
                // bridges that text to the java.util.UUID field. Because UUID is a reference type,
                // an absent element leaves null, and a null is omitted on output.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "GUID", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter23))]
                protected internal global::java.util.UUID guid;
                // ID has no adapter, so JAXB's default BigInteger mapping applies. Arbitrary
                // precision means no overflow on large values, unlike the Integer used for UID, so
                // the two identifiers need conversion before they can be compared.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ID")]
                protected internal global::java.math.BigInteger id;
                // Name is stored as the raw element text; a missing element leaves null, and a
                // null value is left out when writing.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Name")]
                protected internal string name;
                // The element text is turned into the TaskType value by Adapter24; an absent
                // element leaves the field null rather than choosing a default type.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Type", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter24))]
                protected internal global::net.sf.mpxj.mspdi.schema.TaskType type;
                // IsNull, like every Boolean field in this class, goes through Adapter1 instead of
                // JAXB's built-in boolean handling. The boxed java.lang.Boolean keeps three
                // states: true, false, and null when the element was absent. A null is not written
                // back out.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "IsNull", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean isNull;
                // CreateDate and every other LocalDateTime field here use Adapter4 with schema
                // type dateTime. A change to how dates are parsed or formatted therefore happens
                // in one place and affects all of these fields together.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "CreateDate", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime createDate;
                // Contact is free text with no adapter, kept exactly as read.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Contact")]
                protected internal string contact;
                // WBS is held as text, so whatever characters appear in the document are kept
                // without any numeric parsing.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "WBS")]
                protected internal string wbs;
                // WBSLevel is also a string rather than a number, unlike OutlineLevel below, so
                // comparing the two needs explicit conversion.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "WBSLevel")]
                protected internal string wbsLevel;
                // OutlineNumber stays as text while its neighbour OutlineLevel is a BigInteger;
                // nothing in these declarations keeps the two consistent with each other.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "OutlineNumber")]
                protected internal string outlineNumber;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "OutlineLevel")]
                protected internal global::java.math.BigInteger outlineLevel;
                // Priority uses the default BigInteger mapping; these declarations enforce no
                // range, so any integer in the document is accepted.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Priority")]
                protected internal global::java.math.BigInteger priority;
                // Start and Finish are independent LocalDateTime fields; the binding places no
                // ordering rule between them, so a finish earlier than the start is stored as
                // given.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Start", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime start;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Finish", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime finish;
                // Duration is a string field that still passes through Adapter3 with schema type
                // duration. The adapter therefore sits between the XML text and the stored string.
                // The same adapter is shared by every work and duration string in this class.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Duration")]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter3))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "duration")]
                protected internal string duration;
                // DurationFormat is a plain BigInteger stored beside Duration; the two are
                // separate elements, and nothing here derives one from the other.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "DurationFormat")]
                protected internal global::java.math.BigInteger durationFormat;
                // Work uses Adapter3 like Duration, so both keep their value in the same string
                // form after reading.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Work")]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter3))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "duration")]
                protected internal string work;
                // Stop and Resume are read as two unrelated dates; each may be null independently
                // of the other.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Stop", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime stop;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Resume", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime resume;
                // ResumeValid is a separate Boolean element, so it can be present or absent
                // regardless of whether Resume itself was supplied.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ResumeValid", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean resumeValid;
                // EffortDriven, Recurring, OverAllocated and Estimated follow the same Adapter1
                // pattern. Each one written out is one element whose text is produced by that
                // adapter.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "EffortDriven", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean effortDriven;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Recurring", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean recurring;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "OverAllocated", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean overAllocated;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Estimated", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean estimated;
                // Milestone is stored exactly as read; these declarations do not derive it from
                // the duration fields.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Milestone", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean milestone;
                // Summary and DisplayAsSummary are two independent Boolean elements, so a document
                // may set one without the other.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Summary", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean summary;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "DisplayAsSummary", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean displayAsSummary;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Critical", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean critical;
                // IsSubproject and IsSubprojectReadOnly are flags, while the subproject's name
                // comes through the plain string field SubprojectName below.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "IsSubproject", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean isSubproject;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "IsSubprojectReadOnly", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean isSubprojectReadOnly;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "SubprojectName")]
                protected internal string subprojectName;
                // ExternalTask is a Boolean flag paired with the free-text ExternalTaskProject
                // below; either may appear without the other.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ExternalTask", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean externalTask;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ExternalTaskProject")]
                protected internal string externalTaskProject;
                // EarlyStart, EarlyFinish, LateStart and LateFinish are four independent Adapter4
                // dates; none of them is computed from another inside this class.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "EarlyStart", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime earlyStart;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "EarlyFinish", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime earlyFinish;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "LateStart", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime lateStart;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "LateFinish", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime lateFinish;
                // StartVariance and FinishVariance use the default BigInteger mapping, which has
                // no fractional part, while WorkVariance below is a BigDecimal.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "StartVariance")]
                protected internal global::java.math.BigInteger startVariance;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "FinishVariance")]
                protected internal global::java.math.BigInteger finishVariance;
                // WorkVariance goes through Adapter2 with schema type float into a BigDecimal.
                // FixedCost, ACWP, CV, BCWS and BCWP share this path, whereas Cost and the other
                // cost fields use the default decimal mapping with no adapter.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "WorkVariance", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter2))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "float")]
                protected internal global::java.math.BigDecimal workVariance;
                // FreeSlack, StartSlack, FinishSlack and TotalSlack are integers with the default
                // mapping; negative values are not excluded by the type.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "FreeSlack")]
                protected internal global::java.math.BigInteger freeSlack;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "StartSlack")]
                protected internal global::java.math.BigInteger startSlack;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "FinishSlack")]
                protected internal global::java.math.BigInteger finishSlack;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "TotalSlack")]
                protected internal global::java.math.BigInteger totalSlack;
                // FixedCost takes the Adapter2 float path, not the adapter-free decimal path used
                // by Cost a few fields below, so the two can differ in how their text is parsed.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "FixedCost", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter2))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "float")]
                protected internal global::java.math.BigDecimal fixedCost;
                // FixedCostAccrual is mapped to AccrueType through Adapter25 with no
                // XmlSchemaType, so only the adapter decides which texts are accepted.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "FixedCostAccrual", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter25))]
                protected internal global::net.sf.mpxj.mspdi.schema.AccrueType fixedCostAccrual;
                // PercentComplete is declared as java.lang.Number and filled by Adapter26 with
                // schema type integer. The concrete Number subclass comes from that adapter, so
                // callers should read it through Number's accessors rather than cast it.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "PercentComplete", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter26))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "integer")]
                protected internal global::java.lang.Number percentComplete;
                // PercentWorkComplete uses its own Adapter27 rather than sharing Adapter26, even
                // though both declare schema type integer.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "PercentWorkComplete", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter27))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "integer")]
                protected internal global::java.lang.Number percentWorkComplete;
                // Cost has no adapter, so JAXB's default BigDecimal mapping reads and writes the
                // element text directly.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Cost")]
                protected internal global::java.math.BigDecimal cost;
                // OvertimeCost also uses the default decimal mapping, like Cost.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "OvertimeCost")]
                protected internal global::java.math.BigDecimal overtimeCost;
                // OvertimeWork shares Adapter3 with the other work and duration strings.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "OvertimeWork")]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter3))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "duration")]
                protected internal string overtimeWork;
                // ActualStart and ActualFinish are independent dates; either can be null when its
                // element is missing.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ActualStart", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime actualStart;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ActualFinish", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime actualFinish;
                // ActualDuration is held in the same adapted string form as Duration, so the two
                // can be compared without first converting one of them.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ActualDuration")]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter3))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "duration")]
                protected internal string actualDuration;
                // ActualCost and ActualOvertimeCost use the default BigDecimal mapping, the same
                // as Cost.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ActualCost")]
                protected internal global::java.math.BigDecimal actualCost;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ActualOvertimeCost")]
                protected internal global::java.math.BigDecimal actualOvertimeCost;
                // ActualWork and ActualOvertimeWork go through Adapter3 like the planned Work
                // field.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ActualWork")]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter3))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "duration")]
                protected internal string actualWork;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ActualOvertimeWork")]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter3))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "duration")]
                protected internal string actualOvertimeWork;
                // RegularWork is stored on its own and is not recomputed from Work and
                // OvertimeWork in this class.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "RegularWork")]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter3))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "duration")]
                protected internal string regularWork;
                // RemainingDuration uses Adapter3, the same as the other duration strings.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "RemainingDuration")]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter3))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "duration")]
                protected internal string remainingDuration;
                // RemainingCost and RemainingOvertimeCost use the default decimal mapping, while
                // RemainingWork and RemainingOvertimeWork use Adapter3.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "RemainingCost")]
                protected internal global::java.math.BigDecimal remainingCost;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "RemainingWork")]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter3))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "duration")]
                protected internal string remainingWork;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "RemainingOvertimeCost")]
                protected internal global::java.math.BigDecimal remainingOvertimeCost;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "RemainingOvertimeWork")]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter3))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "duration")]
                protected internal string remainingOvertimeWork;
                // ACWP and CV use the Adapter2 float path shared with FixedCost and WorkVariance.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ACWP", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter2))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "float")]
                protected internal global::java.math.BigDecimal acwp;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "CV", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter2))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "float")]
                protected internal global::java.math.BigDecimal cv;
                // ConstraintType is a bare BigInteger and ConstraintDate is a separate date; no
                // link between them is enforced here.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ConstraintType")]
                protected internal global::java.math.BigInteger constraintType;
                // CalendarUID is a BigInteger while the task's own UID is an Integer, so matching
                // them against each other requires converting one side.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "CalendarUID")]
                protected internal global::java.math.BigInteger calendarUID;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ConstraintDate", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime constraintDate;
                // Deadline is another Adapter4 date, independent of Finish.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Deadline", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime deadline;
                // LevelAssignments and LevelingCanSplit are Adapter1 Boolean flags.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "LevelAssignments", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean levelAssignments;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "LevelingCanSplit", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean levelingCanSplit;
                // LevelingDelay and LevelingDelayFormat are two plain BigInteger elements stored
                // side by side. Neither is adapted or interpreted here.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "LevelingDelay")]
                protected internal global::java.math.BigInteger levelingDelay;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "LevelingDelayFormat")]
                protected internal global::java.math.BigInteger levelingDelayFormat;
                // PreLeveledStart and PreLeveledFinish are dates kept alongside Start and Finish;
                // neither pair is derived from the other.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "PreLeveledStart", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime preLeveledStart;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "PreLeveledFinish", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime preLeveledFinish;
                // Hyperlink, HyperlinkAddress and HyperlinkSubAddress are three separate free-text
                // elements, each kept as read.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Hyperlink")]
                protected internal string hyperlink;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "HyperlinkAddress")]
                protected internal string hyperlinkAddress;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "HyperlinkSubAddress")]
                protected internal string hyperlinkSubAddress;
                // IgnoreResourceCalendar is a Boolean flag through Adapter1.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "IgnoreResourceCalendar", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean ignoreResourceCalendar;
                // Notes is plain text with no adapter.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Notes")]
                protected internal string notes;
                // HideBar and Rollup are Adapter1 Boolean flags.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "HideBar", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean hideBar;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Rollup", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean rollup;
                // BCWS and BCWP go through Adapter2 as floats into BigDecimal, not through the
                // default decimal mapping used by Cost.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "BCWS", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter2))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "float")]
                protected internal global::java.math.BigDecimal bcws;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "BCWP", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter2))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "float")]
                protected internal global::java.math.BigDecimal bcwp;
                // PhysicalPercentComplete is a Number filled by a third adapter, Adapter28,
                // separate from the two used by the other percent fields.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "PhysicalPercentComplete", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter28))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "integer")]
                protected internal global::java.lang.Number physicalPercentComplete;
                // EarnedValueMethod is an unadapted BigInteger.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "EarnedValueMethod")]
                protected internal global::java.math.BigInteger earnedValueMethod;
                // The Signature attribute records that this raw java.util.List holds
                // PredecessorLink entries. JAXB adds one entry for each repeated PredecessorLink
                // child, in document order, and writes one element for each entry. The field's
                // declared type alone does not restrict what can be added.
                [global::IKVM.Attributes.Signature("Ljava/util/List<Lnet/sf/mpxj/mspdi/schema/Project$Tasks$Task$PredecessorLink;>;")]
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "PredecessorLink")]
                protected internal global::java.util.List predecessorLink;
                // ActualWorkProtected and ActualOvertimeWorkProtected use Adapter3, so they are
                // stored in the same string form as ActualWork.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ActualWorkProtected")]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter3))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "duration")]
                protected internal string actualWorkProtected;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ActualOvertimeWorkProtected")]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter3))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "duration")]
                protected internal string actualOvertimeWorkProtected;
                // ExtendedAttribute collects every repeated ExtendedAttribute child into one list,
                // with its element type recorded by the Signature attribute.
                [global::IKVM.Attributes.Signature("Ljava/util/List<Lnet/sf/mpxj/mspdi/schema/Project$Tasks$Task$ExtendedAttribute;>;")]
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ExtendedAttribute")]
                protected internal global::java.util.List extendedAttribute;
                // Baseline is a list of nested Baseline entries, one for each repeated child
                // element.
                [global::IKVM.Attributes.Signature("Ljava/util/List<Lnet/sf/mpxj/mspdi/schema/Project$Tasks$Task$Baseline;>;")]
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Baseline")]
                protected internal global::java.util.List baseline;
                // OutlineCode is a list of nested OutlineCode entries, gathered in document order.
                [global::IKVM.Attributes.Signature("Ljava/util/List<Lnet/sf/mpxj/mspdi/schema/Project$Tasks$Task$OutlineCode;>;")]
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "OutlineCode")]
                protected internal global::java.util.List outlineCode;
                // IsPublished is an Adapter1 Boolean flag.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "IsPublished", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean isPublished;
                // StatusManager is plain text.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "StatusManager")]
                protected internal string statusManager;
                // CommitmentStart and CommitmentFinish are Adapter4 dates, and CommitmentType
                // below is a bare BigInteger.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "CommitmentStart", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime commitmentStart;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "CommitmentFinish", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime commitmentFinish;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "CommitmentType")]
                protected internal global::java.math.BigInteger commitmentType;
                // Active and Manual are Adapter1 Boolean flags, and either can be null when
                // absent.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Active", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean active;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Manual", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter1))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "boolean")]
                protected internal global::java.lang.Boolean manual;
                // StartText, FinishText and DurationText are free text with no adapter. They are
                // stored apart from the typed Start, Finish and Duration fields, and nothing here
                // syncs them.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "StartText")]
                protected internal string startText;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "FinishText")]
                protected internal string finishText;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "DurationText")]
                protected internal string durationText;
                // ManualStart and ManualFinish are further Adapter4 dates, kept separate from
                // Start and Finish.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ManualStart", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime manualStart;
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ManualFinish", Type = typeof(string))]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter4))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "dateTime")]
                protected internal global::java.time.LocalDateTime manualFinish;
                // ManualDuration shares Adapter3 with Duration.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "ManualDuration")]
                [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::net.sf.mpxj.mspdi.schema.Adapter3))]
                [global::jakarta.xml.bind.annotation.XmlSchemaType(Name = "duration")]
                protected internal string manualDuration;
                // TimephasedData holds TimephasedDataType entries, a type declared in the schema
                // namespace rather than nested inside Task like the other list element types.
                [global::IKVM.Attributes.Signature("Ljava/util/List<Lnet/sf/mpxj/mspdi/schema/TimephasedDataType;>;")]
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "TimephasedData")]
                protected internal global::java.util.List timephasedData;
                // Project holds a complete nested Project element. Through its task list, that
                // nested project can hold tasks of this same type, so the structure can recurse to
                // any depth the document contains.
                [global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Project")]
                protected internal global::net.sf.mpxj.mspdi.schema.Project project;
            }
        }
    }
}
