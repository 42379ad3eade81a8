/*
 * Holds one document record as a plain data object that the Jakarta XML Binding runtime fills when
 * reading XML and reads back when writing it. Binding works on the fields themselves, so the
 * runtime sets them directly while reading, and each getter and setter pair just returns or
 * assigns its field with no checks or conversion. String, date and boolean fields pass through the
 * named adapter classes between their field type and XML text, while integer fields carry no
 * adapter. The UDF list is created on first request, so callers add assignments to the list that
 * getUDF returns rather than setting one.
 */
using jakarta.xml.bind.annotation;
using jakarta.xml.bind.annotation.adapters;

namespace net.sf.mpxj.primavera.schema
{
    // Field access means the binding runtime reads and writes the protected fields by reflection
    // rather than through the accessors, so logic added to a setter would not run while XML is
    // read. The propOrder list fixes the order in which child elements are written, and each entry
    // must match a bound field name exactly. A field that is added or renamed must also be added
    // or renamed in this list, or the binding context rejects the class when it is built.
    [XmlAccessorTypeAttribute(new object[] {
        (byte)64, 
        "Ljakarta/xml/bind/annotation/XmlAccessorType;", 
        "value", 
        new object[] {
                (byte)101, 
                "Ljakarta/xml/bind/annotation/XmlAccessType, jakarta/xml/bind-api-3/0/1, Version=13/0/2/0, Cultu" + 
                    "re=neutral, PublicKeyToken=8783d630753e2b3f;", 
                "FIELD"}})]
    [XmlTypeAttribute(new object[] {
        (byte)64, 
        "Ljakarta/xml/bind/annotation/XmlType;", 
        "name", 
        "DocumentType", 
        "propOrder", 
        new object[] {
                (byte)91, 
                "activityObjectId", 
                "author", 
                "contentRepositoryDocumentInternalId", 
                "createDate", 
                "createUser", 
                "deliverable", 
                "description", 
                "documentCategoryName", 
                "documentCategoryObjectId", 
                "documentStatusCodeName", 
                "documentStatusCodeObjectId", 
                "documentStatusName", 
                "documentType", 
                "guid", 
                "isBaseline", 
                "isTemplate", 
                "lastUpdateDate", 
                "lastUpdateUser", 
                "objectId", 
                "parentObjectId", 
                "privateLocation", 
                "projectId", 
                "projectObjectId", 
                "publicLocation", 
                "referenceNumber", 
                "resourceId", 
                "resourceName", 
                "resourceObjectId", 
                "revisionDate", 
                "sequenceNumber", 
                "title", 
                "version", 
                "udf"}})]
    public class DocumentType : global::java.lang.Object
    {
        
        // Nillable, so a null value is written as an ActivityObjectId element marked xsi:nil
        // instead of being left out, and such a nil element reads back as null. The boxed Integer
        // is what lets null stand for "no activity"; with no adapter the text is read by the
        // runtime's standard integer handling.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "ActivityObjectId", 
            "nillable", 
            true})]
        protected internal global::java.lang.Integer activityObjectId;
        
        // Reading and writing of the Author text both go through Adapter1, so the stored string is
        // whatever that adapter returns for the raw element text. Author is not nillable, so when
        // the field is null the element is left out of written XML rather than written as nil.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "Author"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string author;
        
        // Bound the same way as Author, through Adapter1 and not nillable. A document read from
        // XML without this element keeps the field null.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "ContentRepositoryDocumentInternalId"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string contentRepositoryDocumentInternalId;
        
        // The type entry declares the XML side as a String, and Adapter4 converts between that
        // text and a LocalDateTime in both directions, while the schema type marks it as
        // xs:dateTime. LocalDateTime holds no zone or offset, so the value means the same
        // wall-clock time wherever it is read. Nillable, so a null date is written as a nil
        // element.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "CreateDate", 
            "type", 
            new object[] {
                    (byte)99, 
                    "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyTok" + 
                        "en=13235d27fcbfff58;"}, 
            "nillable", 
            true})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter4, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        [XmlSchemaTypeAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlSchemaType;", 
            "name", 
            "dateTime"})]
        protected internal global::java.time.LocalDateTime createDate;
        
        // Plain text through Adapter1; not nillable, so a null user name leaves the CreateUser
        // element out of written XML.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "CreateUser"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string createUser;
        
        // Stored as a boxed Boolean so it can be null, while Adapter2 converts it to and from the
        // String form named in the type entry and the schema type marks it as xs:boolean.
        // Deliverable is not nillable, so a null field is dropped on output. Because null is a
        // possible value, a caller of isDeliverable has to check for it before treating the result
        // as true or false.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "Deliverable", 
            "type", 
            new object[] {
                    (byte)99, 
                    "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyTok" + 
                        "en=13235d27fcbfff58;"}})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter2, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        [XmlSchemaTypeAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlSchemaType;", 
            "name", 
            "boolean"})]
        protected internal global::java.lang.Boolean deliverable;
        
        // Free text converted through Adapter1. Since Description is not nillable, a null field
        // and a missing element cannot be told apart after the record is written and read back.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "Description"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string description;
        
        // Kept beside DocumentCategoryObjectId as a separate field; nothing in this class ties the
        // name to the id, so setting one leaves the other as it was.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "DocumentCategoryName"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string documentCategoryName;
        
        // Nillable integer bound without an adapter; a nil element reads back as null and a null
        // field is written as nil rather than omitted.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "DocumentCategoryObjectId", 
            "nillable", 
            true})]
        protected internal global::java.lang.Integer documentCategoryObjectId;
        
        // Text through Adapter1, paired with DocumentStatusCodeObjectId below; the two are set
        // independently and are not cross-checked here.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "DocumentStatusCodeName"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string documentStatusCodeName;
        
        // Nillable like the category id, so clearing it with null still produces a
        // DocumentStatusCodeObjectId element in written XML, marked nil.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "DocumentStatusCodeObjectId", 
            "nillable", 
            true})]
        protected internal global::java.lang.Integer documentStatusCodeObjectId;
        
        // A third status-related text field, separate from both the status code name and its id,
        // and converted through Adapter1 on the way in and out.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "DocumentStatusName"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string documentStatusName;
        
        // A text element named DocumentType, the same name this class carries as its XmlType name;
        // the element holds a string converted by Adapter1 and does not nest another record of
        // this class.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "DocumentType"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string documentType;
        
        // The XML element is the upper-case GUID while the field is lower case, which is why the
        // name is given explicitly; without it the element name would follow the field. The text
        // passes through Adapter1 and is not checked for any GUID format here.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "GUID"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string guid;
        
        // Nillable boolean: Adapter2 converts between the Boolean and its String form, and a null
        // field is written as a nil IsBaseline element, so readers see an explicit "no value"
        // rather than a missing element.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "IsBaseline", 
            "type", 
            new object[] {
                    (byte)99, 
                    "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyTok" + 
                        "en=13235d27fcbfff58;"}, 
            "nillable", 
            true})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter2, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        [XmlSchemaTypeAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlSchemaType;", 
            "name", 
            "boolean"})]
        protected internal global::java.lang.Boolean isBaseline;
        
        // Same Adapter2 conversion and xs:boolean schema type as IsBaseline, but not nillable, so
        // a null here drops the IsTemplate element entirely instead of writing it as nil.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "IsTemplate", 
            "type", 
            new object[] {
                    (byte)99, 
                    "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyTok" + 
                        "en=13235d27fcbfff58;"}})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter2, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        [XmlSchemaTypeAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlSchemaType;", 
            "name", 
            "boolean"})]
        protected internal global::java.lang.Boolean isTemplate;
        
        // Converted by Adapter4 between text and LocalDateTime like CreateDate; nillable, so an
        // unset update date is written as a nil element.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "LastUpdateDate", 
            "type", 
            new object[] {
                    (byte)99, 
                    "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyTok" + 
                        "en=13235d27fcbfff58;"}, 
            "nillable", 
            true})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter4, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        [XmlSchemaTypeAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlSchemaType;", 
            "name", 
            "dateTime"})]
        protected internal global::java.time.LocalDateTime lastUpdateDate;
        
        // User text for the last update, through Adapter1; unlike LastUpdateDate it is not
        // nillable, so the two can differ in whether their elements appear when both are null.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "LastUpdateUser"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string lastUpdateUser;
        
        // Neither nillable nor adapted: a null ObjectId is left out of written XML, and reading
        // XML that lacks the element leaves the field null.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "ObjectId"})]
        protected internal global::java.lang.Integer objectId;
        
        // Nillable, so a record with no parent can say so with a nil ParentObjectId element, which
        // reads back as null.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "ParentObjectId", 
            "nillable", 
            true})]
        protected internal global::java.lang.Integer parentObjectId;
        
        // Location text converted through Adapter1; not nillable, so a null value is omitted on
        // output.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "PrivateLocation"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string privateLocation;
        
        // Project identifier as text through Adapter1, held apart from the integer
        // ProjectObjectId; the class does not check that the two refer to the same project.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "ProjectId"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string projectId;
        
        // Nillable integer with no adapter, so null and nil map onto each other when reading and
        // writing.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "ProjectObjectId", 
            "nillable", 
            true})]
        protected internal global::java.lang.Integer projectObjectId;
        
        // Counterpart of PrivateLocation with the same Adapter1 text binding and the same omission
        // of the element when null.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "PublicLocation"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string publicLocation;
        
        // Stored as a string and converted through Adapter1, so any numeric-looking reference
        // keeps its exact text, including leading characters an integer would lose.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "ReferenceNumber"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string referenceNumber;
        
        // Resource identifier as text, separate from ResourceObjectId and ResourceName; each of
        // the three is set on its own.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "ResourceId"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string resourceId;
        
        // Text through Adapter1; not nillable, so a null name leaves the ResourceName element out.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "ResourceName"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string resourceName;
        
        // Nillable integer, so a document with no resource can carry an explicit nil
        // ResourceObjectId element.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "ResourceObjectId", 
            "nillable", 
            true})]
        protected internal global::java.lang.Integer resourceObjectId;
        
        // Third date field using Adapter4 and the xs:dateTime schema type; nillable like
        // CreateDate and LastUpdateDate, so a null revision date is written as a nil element.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "RevisionDate", 
            "type", 
            new object[] {
                    (byte)99, 
                    "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyTok" + 
                        "en=13235d27fcbfff58;"}, 
            "nillable", 
            true})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter4, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        [XmlSchemaTypeAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlSchemaType;", 
            "name", 
            "dateTime"})]
        protected internal global::java.time.LocalDateTime revisionDate;
        
        // Integer with no adapter and not nillable, so when null it is left out of written XML
        // rather than written as nil.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "SequenceNumber"})]
        protected internal global::java.lang.Integer sequenceNumber;
        
        // Title text converted through Adapter1; a missing Title element leaves the field null.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "Title"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string title;
        
        // Version is held as text through Adapter1, so any value keeps its exact written form
        // rather than being parsed into a number.
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "Version"})]
        [XmlJavaTypeAdapterAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", 
            "value", 
            new object[] {
                    (byte)99, 
                    "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, Public" + 
                        "KeyToken=8783d630753e2b3f;"}})]
        protected internal string version;
        
        // Holds UDFAssignmentType entries, each written as its own repeated UDF element after all
        // the other children, as propOrder places it last. The field starts null and is filled
        // either by the binding runtime while reading or by the first call to getUDF.
        [IKVM.Attributes.Signature("Ljava/util/List<Lnet/sf/mpxj/primavera/schema/UDFAssignmentType;>;")]
        [XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljakarta/xml/bind/annotation/XmlElement;", 
            "name", 
            "UDF"})]
        protected internal global::java.util.List udf;
        
        // Leaves every field null, including udf, so a freshly built record written straight out
        // produces only the nil elements of its nillable fields. The binding runtime relies on
        // this no-argument constructor to create instances while reading XML.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)215)]
        public DocumentType()
        {
        }
        
        public virtual global::java.lang.Integer getActivityObjectId()
        {
            return this.activityObjectId;
        }
        
        // Assigns without validation; passing null is how a caller marks the activity as unset,
        // which is then written as a nil element.
        public virtual void setActivityObjectId(global::java.lang.Integer value)
        {
            this.activityObjectId = value;
        }
        
        public virtual string getAuthor()
        {
            return this.author;
        }
        
        // Stores the reference as given; a null clears the author, and the Author element is then
        // left out when the record is written.
        public virtual void setAuthor(string value)
        {
            this.author = value;
        }
        
        public virtual string getContentRepositoryDocumentInternalId()
        {
            return this.contentRepositoryDocumentInternalId;
        }
        
        public virtual void setContentRepositoryDocumentInternalId(string value)
        {
            this.contentRepositoryDocumentInternalId = value;
        }
        
        public virtual global::java.time.LocalDateTime getCreateDate()
        {
            return this.createDate;
        }
        
        // Stores the LocalDateTime reference itself; java.time values cannot be changed after
        // creation, so the caller keeping its reference cannot alter this record's date later.
        public virtual void setCreateDate(global::java.time.LocalDateTime value)
        {
            this.createDate = value;
        }
        
        public virtual string getCreateUser()
        {
            return this.createUser;
        }
        
        public virtual void setCreateUser(string value)
        {
            this.createUser = value;
        }
        
        // Uses the is-prefix form for a Boolean property but returns a boxed Boolean, which is
        // null when Deliverable was absent or never set.
        public virtual global::java.lang.Boolean isDeliverable()
        {
            return this.deliverable;
        }
        
        // Accepts null as well as true or false; null drops the element on output because
        // Deliverable is not nillable.
        public virtual void setDeliverable(global::java.lang.Boolean value)
        {
            this.deliverable = value;
        }
        
        public virtual string getDescription()
        {
            return this.description;
        }
        
        public virtual void setDescription(string value)
        {
            this.description = value;
        }
        
        public virtual string getDocumentCategoryName()
        {
            return this.documentCategoryName;
        }
        
        public virtual void setDocumentCategoryName(string value)
        {
            this.documentCategoryName = value;
        }
        
        public virtual global::java.lang.Integer getDocumentCategoryObjectId()
        {
            return this.documentCategoryObjectId;
        }
        
        public virtual void setDocumentCategoryObjectId(global::java.lang.Integer value)
        {
            this.documentCategoryObjectId = value;
        }
        
        public virtual string getDocumentStatusCodeName()
        {
            return this.documentStatusCodeName;
        }
        
        public virtual void setDocumentStatusCodeName(string value)
        {
            this.documentStatusCodeName = value;
        }
        
        public virtual global::java.lang.Integer getDocumentStatusCodeObjectId()
        {
            return this.documentStatusCodeObjectId;
        }
        
        public virtual void setDocumentStatusCodeObjectId(global::java.lang.Integer value)
        {
            this.documentStatusCodeObjectId = value;
        }
        
        public virtual string getDocumentStatusName()
        {
            return this.documentStatusName;
        }
        
        public virtual void setDocumentStatusName(string value)
        {
            this.documentStatusName = value;
        }
        
        public virtual string getDocumentType()
        {
            return this.documentType;
        }
        
        public virtual void setDocumentType(string value)
        {
            this.documentType = value;
        }
        
        // Exposes the guid field under the GUID spelling of its element; the string comes back
        // exactly as stored or converted by Adapter1.
        public virtual string getGUID()
        {
            return this.guid;
        }
        
        public virtual void setGUID(string value)
        {
            this.guid = value;
        }
        
        // The is prefix is joined to a property already named IsBaseline, giving the doubled name;
        // the result is null when the value was nil or unset.
        public virtual global::java.lang.Boolean isIsBaseline()
        {
            return this.isBaseline;
        }
        
        public virtual void setIsBaseline(global::java.lang.Boolean value)
        {
            this.isBaseline = value;
        }
        
        // Returns the boxed Boolean as stored, so null is possible and callers must check it
        // before unboxing.
        public virtual global::java.lang.Boolean isIsTemplate()
        {
            return this.isTemplate;
        }
        
        public virtual void setIsTemplate(global::java.lang.Boolean value)
        {
            this.isTemplate = value;
        }
        
        public virtual global::java.time.LocalDateTime getLastUpdateDate()
        {
            return this.lastUpdateDate;
        }
        
        public virtual void setLastUpdateDate(global::java.time.LocalDateTime value)
        {
            this.lastUpdateDate = value;
        }
        
        public virtual string getLastUpdateUser()
        {
            return this.lastUpdateUser;
        }
        
        public virtual void setLastUpdateUser(string value)
        {
            this.lastUpdateUser = value;
        }
        
        // Because ObjectId is not nillable, a null result here means the element was missing from
        // the XML that was read, or the value was never set.
        public virtual global::java.lang.Integer getObjectId()
        {
            return this.objectId;
        }
        
        // No check for duplicates or range is made; whatever Integer is passed, including null, is
        // what gets written.
        public virtual void setObjectId(global::java.lang.Integer value)
        {
            this.objectId = value;
        }
        
        public virtual global::java.lang.Integer getParentObjectId()
        {
            return this.parentObjectId;
        }
        
        public virtual void setParentObjectId(global::java.lang.Integer value)
        {
            this.parentObjectId = value;
        }
        
        public virtual string getPrivateLocation()
        {
            return this.privateLocation;
        }
        
        public virtual void setPrivateLocation(string value)
        {
            this.privateLocation = value;
        }
        
        public virtual string getProjectId()
        {
            return this.projectId;
        }
        
        public virtual void setProjectId(string value)
        {
            this.projectId = value;
        }
        
        // Returns the project's integer id, independent of the text id returned by getProjectId.
        public virtual global::java.lang.Integer getProjectObjectId()
        {
            return this.projectObjectId;
        }
        
        public virtual void setProjectObjectId(global::java.lang.Integer value)
        {
            this.projectObjectId = value;
        }
        
        public virtual string getPublicLocation()
        {
            return this.publicLocation;
        }
        
        public virtual void setPublicLocation(string value)
        {
            this.publicLocation = value;
        }
        
        public virtual string getReferenceNumber()
        {
            return this.referenceNumber;
        }
        
        public virtual void setReferenceNumber(string value)
        {
            this.referenceNumber = value;
        }
        
        public virtual string getResourceId()
        {
            return this.resourceId;
        }
        
        public virtual void setResourceId(string value)
        {
            this.resourceId = value;
        }
        
        public virtual string getResourceName()
        {
            return this.resourceName;
        }
        
        public virtual void setResourceName(string value)
        {
            this.resourceName = value;
        }
        
        public virtual global::java.lang.Integer getResourceObjectId()
        {
            return this.resourceObjectId;
        }
        
        public virtual void setResourceObjectId(global::java.lang.Integer value)
        {
            this.resourceObjectId = value;
        }
        
        public virtual global::java.time.LocalDateTime getRevisionDate()
        {
            return this.revisionDate;
        }
        
        // Stores the reference directly; null clears the revision date and is written as a nil
        // RevisionDate element.
        public virtual void setRevisionDate(global::java.time.LocalDateTime value)
        {
            this.revisionDate = value;
        }
        
        public virtual global::java.lang.Integer getSequenceNumber()
        {
            return this.sequenceNumber;
        }
        
        // Assigns the boxed value without any check on ordering or uniqueness among other records.
        public virtual void setSequenceNumber(global::java.lang.Integer value)
        {
            this.sequenceNumber = value;
        }
        
        public virtual string getTitle()
        {
            return this.title;
        }
        
        public virtual void setTitle(string value)
        {
            this.title = value;
        }
        
        public virtual string getVersion()
        {
            return this.version;
        }
        
        // Stores the text as given; Adapter1 still applies when the record is written out.
        public virtual void setVersion(string value)
        {
            this.version = value;
        }
        
        // Returns the live backing list, creating it on the first call, which is why there is no
        // setter: callers add or remove UDFAssignmentType entries on the returned list and those
        // changes are what gets written. getUDF itself does not replace the list once it exists,
        // so a reference kept from an earlier call stays the same object.
        [IKVM.Attributes.Signature("()Ljava/util/List<Lnet/sf/mpxj/primavera/schema/UDFAssignmentType;>;")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                163, 226, 136, 139})]
        public virtual global::java.util.List getUDF()
        {
            // A record whose list was never requested and not filled from XML keeps udf null; it
            // is created here only at that point, so reading the list through this method never
            // yields null.
            if ((this.udf == null))
            {
                this.udf = new global::java.util.ArrayList();
            }
            // Every later call returns this same list object, so all callers share and modify one
            // collection.
            return this.udf;
        }
    }
}
