using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace net.sf.mpxj.primavera.schema {
    /// <summary>
    /// Primavera Expense
    /// 
    /// <p>Java class for ActivityExpenseType complex type.
    /// 
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// 
    /// <pre>
    /// &lt;complexType name="ActivityExpenseType"&gt;
    ///   &lt;complexContent&gt;
    ///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType"&gt;
    ///       &lt;sequence&gt;
    ///         &lt;element name="AccrualType" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;enumeration value="AA_StartOfActivity"/&gt;
    ///               &lt;enumeration value="EA_EndOfActivity"/&gt;
    ///               &lt;enumeration value="PA_PercentAccrued"/&gt;
    ///               &lt;enumeration value="UA_Uniform"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="ActivityId" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;maxLength value="14"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="ActivityName" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;maxLength value="100"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="ActivityObjectId" type="{http://www.w3.org/2001/XMLSchema}int" minOccurs="0"/&gt;
    ///         &lt;element name="ActualCost" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}double"&gt;
    ///               &lt;minInclusive value="-1.0E14"/&gt;
    ///               &lt;maxInclusive value="1.0E14"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="ActualUnits" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}double"&gt;
    ///               &lt;minInclusive value="-1.0E14"/&gt;
    ///               &lt;maxInclusive value="1.0E14"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="AtCompletionCost" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}double"&gt;
    ///               &lt;minInclusive value="-1.0E14"/&gt;
    ///               &lt;maxInclusive value="1.0E14"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="AtCompletionUnits" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}double"&gt;
    ///               &lt;minInclusive value="-1.0E14"/&gt;
    ///               &lt;maxInclusive value="1.0E14"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="AutoComputeActuals" type="{http://www.w3.org/2001/XMLSchema}boolean"/&gt;
    ///         &lt;element name="CBSCode" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;maxLength value="40"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="CBSId" type="{http://www.w3.org/2001/XMLSchema}int" minOccurs="0"/&gt;
    ///         &lt;element name="CostAccountId" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;maxLength value="20"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="CostAccountName" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;maxLength value="40"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="CostAccountObjectId" type="{http://www.w3.org/2001/XMLSchema}int" minOccurs="0"/&gt;
    ///         &lt;element name="CreateDate" type="{http://www.w3.org/2001/XMLSchema}dateTime" minOccurs="0"/&gt;
    ///         &lt;element name="CreateUser" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;maxLength value="40"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="DocumentNumber" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;maxLength value="25"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="ExpenseCategoryName" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;maxLength value="20"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="ExpenseCategoryObjectId" type="{http://www.w3.org/2001/XMLSchema}int" minOccurs="0"/&gt;
    ///         &lt;element name="ExpenseDescription" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;maxLength value="255"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="ExpenseItem" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;maxLength value="40"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="ExpensePercentComplete" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}double"&gt;
    ///               &lt;minInclusive value="0.0"/&gt;
    ///               &lt;maxInclusive value="1.0"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="IsBaseline" type="{http://www.w3.org/2001/XMLSchema}boolean"/&gt;
    ///         &lt;element name="IsTemplate" type="{http://www.w3.org/2001/XMLSchema}boolean"/&gt;
    ///         &lt;element name="LastUpdateDate" type="{http://www.w3.org/2001/XMLSchema}dateTime" minOccurs="0"/&gt;
    ///         &lt;element name="LastUpdateUser" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;maxLength value="40"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="ObjectId" type="{http://www.w3.org/2001/XMLSchema}int" minOccurs="0"/&gt;
    ///         &lt;element name="OverBudget" type="{http://www.w3.org/2001/XMLSchema}boolean" minOccurs="0"/&gt;
    ///         &lt;element name="PlannedCost" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}double"&gt;
    ///               &lt;minInclusive value="-1.0E14"/&gt;
    ///               &lt;maxInclusive value="1.0E14"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="PlannedUnits" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}double"&gt;
    ///               &lt;minInclusive value="-1.0E14"/&gt;
    ///               &lt;maxInclusive value="1.0E14"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="PricePerUnit" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}double"&gt;
    ///               &lt;minInclusive value="-1.0E14"/&gt;
    ///               &lt;maxInclusive value="1.0E14"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="ProjectId" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;maxLength value="20"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="ProjectObjectId" type="{http://www.w3.org/2001/XMLSchema}int" minOccurs="0"/&gt;
    ///         &lt;element name="RemainingCost" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}double"&gt;
    ///               &lt;minInclusive value="-1.0E14"/&gt;
    ///               &lt;maxInclusive value="1.0E14"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="RemainingUnits" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}double"&gt;
    ///               &lt;minInclusive value="-1.0E14"/&gt;
    ///               &lt;maxInclusive value="1.0E14"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="UnitOfMeasure" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;maxLength value="20"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="Vendor" minOccurs="0"&gt;
    ///           &lt;simpleType&gt;
    ///             &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
    ///               &lt;maxLength value="30"/&gt;
    ///             &lt;/restriction&gt;
    ///           &lt;/simpleType&gt;
    ///         &lt;/element&gt;
    ///         &lt;element name="WBSObjectId" type="{http://www.w3.org/2001/XMLSchema}int" minOccurs="0"/&gt;
    ///         &lt;element name="UDF" type="{http://xmlns.oracle.com/Primavera/P6/WS/ActivityExpense/V1}UDFAssignmentType" maxOccurs="unbounded" minOccurs="0"/&gt;
    ///       &lt;/sequence&gt;
    ///     &lt;/restriction&gt;
    ///   &lt;/complexContent&gt;
    /// &lt;/complexType&gt;
    /// </pre>
    /// </summary>
    [global::jakarta.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljakarta/xml/bind/annotation/XmlAccessType, jakarta/xml/bind-api-3/0/1, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;", "FIELD" } })]
    [global::jakarta.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlType;", "name", "ActivityExpenseType", "propOrder", new object[] { (byte)91, "accrualType", "activityId", "activityName", "activityObjectId", "actualCost", "actualUnits", "atCompletionCost", "atCompletionUnits", "autoComputeActuals", "cbsCode", "cbsId", "costAccountId", "costAccountName", "costAccountObjectId", "createDate", "createUser", "documentNumber", "expenseCategoryName", "expenseCategoryObjectId", "expenseDescription", "expenseItem", "expensePercentComplete", "isBaseline", "isTemplate", "lastUpdateDate", "lastUpdateUser", "objectId", "overBudget", "plannedCost", "plannedUnits", "pricePerUnit", "projectId", "projectObjectId", "remainingCost", "remainingUnits", "unitOfMeasure", "vendor", "wbsObjectId", "udf" } })]
    public class ActivityExpenseType : global::java.lang.Object {

        // Binding is by field (XmlAccessType FIELD), so the XML reads and writes these fields
        // directly and never calls the getters or setters. Logic added to an accessor has no
        // effect on serialization. Every field name must also appear in the class propOrder list,
        // which fixes the element order on output. Renaming a field without updating propOrder
        // breaks the binding. The schema allows only the four accrual codes listed above, but the
        // setter accepts any string.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "AccrualType" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string accrualType;
        // Adapter1 processes this string on both read and write. The schema limits it to 14
        // characters, which the setter does not enforce.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "ActivityId" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string activityId;
        // The schema allows at most 100 characters here.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "ActivityName" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string activityName;
        // This element is not nillable, so a null value is omitted rather than written with
        // xsi:nil.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "ActivityObjectId" })]
        protected internal global::java.lang.Integer activityObjectId;
        // This element is nillable, so a null value is written as an element marked xsi:nil rather
        // than omitted. Reading an element with xsi:nil also gives null. Adapter3 converts between
        // the text and the Double. The schema bounds the value to -1.0E14..1.0E14, and the setter
        // does not check this.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "ActualCost", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "nillable", true })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter3, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "double" })]
        protected internal global::java.lang.Double actualCost;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "ActualUnits", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "nillable", true })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter3, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "double" })]
        protected internal global::java.lang.Double actualUnits;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "AtCompletionCost", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "nillable", true })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter3, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "double" })]
        protected internal global::java.lang.Double atCompletionCost;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "AtCompletionUnits", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "nillable", true })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter3, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "double" })]
        protected internal global::java.lang.Double atCompletionUnits;
        // The schema marks this element required (it has no minOccurs="0"), yet the boxed field
        // may hold null. A null here leaves the element out when the XML is written. Adapter2 maps
        // the text to a Boolean.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "AutoComputeActuals", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" } })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter2, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "boolean" })]
        protected internal global::java.lang.Boolean autoComputeActuals;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "CBSCode" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string cbsCode;
        // No adapter is used, so the integer is bound directly. Because the element is nillable, a
        // null value is written with xsi:nil instead of being omitted.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "CBSId", "nillable", true })]
        protected internal global::java.lang.Integer cbsId;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "CostAccountId" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string costAccountId;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "CostAccountName" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string costAccountName;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "CostAccountObjectId", "nillable", true })]
        protected internal global::java.lang.Integer costAccountObjectId;
        // Adapter4 maps the dateTime text to a LocalDateTime, which carries no offset or zone. It
        // is nillable.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "CreateDate", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "nillable", true })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter4, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
        protected internal global::java.time.LocalDateTime createDate;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "CreateUser" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string createUser;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "DocumentNumber" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string documentNumber;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "ExpenseCategoryName" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string expenseCategoryName;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "ExpenseCategoryObjectId", "nillable", true })]
        protected internal global::java.lang.Integer expenseCategoryObjectId;
        // The schema allows at most 255 characters here, the longest string limit in this type.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "ExpenseDescription" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string expenseDescription;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "ExpenseItem" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string expenseItem;
        // The value is a fraction from 0.0 to 1.0, not a percentage; 0.25 means a quarter
        // complete. It is nillable and goes through Adapter3 like the cost fields.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "ExpensePercentComplete", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "nillable", true })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter3, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "double" })]
        protected internal global::java.lang.Double expensePercentComplete;
        // This element is required by the schema, like AutoComputeActuals, and a null field omits
        // it on output.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "IsBaseline", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" } })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter2, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "boolean" })]
        protected internal global::java.lang.Boolean isBaseline;
        // This element is also required by the schema. A null field omits it on output.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "IsTemplate", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" } })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter2, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "boolean" })]
        protected internal global::java.lang.Boolean isTemplate;
        // This field has the same dateTime handling and nillability as CreateDate.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "LastUpdateDate", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "nillable", true })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter4, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
        protected internal global::java.time.LocalDateTime lastUpdateDate;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "LastUpdateUser" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string lastUpdateUser;
        // This element is not nillable, so a null ObjectId is simply omitted on output.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "ObjectId" })]
        protected internal global::java.lang.Integer objectId;
        // This element is optional and nillable, so null is written with xsi:nil.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "OverBudget", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "nillable", true })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter2, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "boolean" })]
        protected internal global::java.lang.Boolean overBudget;
        // Unlike ActualCost, this element is not nillable, so a null value means the element is
        // left out on output. The same ±1.0E14 bound applies.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "PlannedCost", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" } })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter3, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "double" })]
        protected internal global::java.lang.Double plannedCost;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "PlannedUnits", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" } })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter3, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "double" })]
        protected internal global::java.lang.Double plannedUnits;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "PricePerUnit", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" } })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter3, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "double" })]
        protected internal global::java.lang.Double pricePerUnit;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "ProjectId" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string projectId;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "ProjectObjectId" })]
        protected internal global::java.lang.Integer projectObjectId;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "RemainingCost", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "nillable", true })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter3, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "double" })]
        protected internal global::java.lang.Double remainingCost;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "RemainingUnits", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" } })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter3, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        [global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlSchemaType;", "name", "double" })]
        protected internal global::java.lang.Double remainingUnits;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "UnitOfMeasure" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string unitOfMeasure;
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "Vendor" })]
        [global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lnet/sf/mpxj/primavera/schema/Adapter1, mpxj, Version=13/0/2/0, Culture=neutral, PublicKeyToken=8783d630753e2b3f;" } })]
        protected internal string vendor;
        // This element is nillable, so null is written with xsi:nil.
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "WBSObjectId", "nillable", true })]
        protected internal global::java.lang.Integer wbsObjectId;
        // Holds zero or more UDF assignments in document order. It stays null until getUDF is
        // first called or the unmarshaller finds a UDF element. The erased java.util.List is typed
        // by the Signature attribute, so entries must be UDFAssignmentType.
        [global::IKVM.Attributes.Signature(@"Ljava/util/List<Lnet/sf/mpxj/primavera/schema/UDFAssignmentType;>;")]
        [global::jakarta.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljakarta/xml/bind/annotation/XmlElement;", "name", "UDF" })]
        protected internal global::java.util.List udf;

        // The XML binding creates instances through this no-argument constructor and then fills
        // the fields directly. Removing it or adding required arguments stops unmarshalling.
        public ActivityExpenseType() {
        }

        /// <summary>
        /// Gets the value of the accrualType property.
        /// </summary>
        public virtual global::System.String getAccrualType() {
            return accrualType;
        }

        /// <summary>
        /// Sets the value of the accrualType property.
        /// </summary>
        public virtual void setAccrualType(global::System.String value) {
            accrualType = value;
        }

        /// <summary>
        /// Gets the value of the activityId property.
        /// 
        /// 
        /// </summary>
        public virtual global::System.String getActivityId() {
            return activityId;
        }

        /// <summary>
        /// Sets the value of the activityId property.
        /// 
        /// 
        /// </summary>
        public virtual void setActivityId(global::System.String value) {
            activityId = value;
        }

        /// <summary>
        /// Gets the value of the activityName property.
        /// 
        /// 
        /// </summary>
        public virtual global::System.String getActivityName() {
            return activityName;
        }

        /// <summary>
        /// Sets the value of the activityName property.
        /// 
        /// 
        /// </summary>
        public virtual void setActivityName(global::System.String value) {
            activityName = value;
        }

        /// <summary>
        /// Gets the value of the activityObjectId property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.lang.Integer getActivityObjectId() {
            return activityObjectId;
        }

        /// <summary>
        /// Sets the value of the activityObjectId property.
        /// </summary>
        public virtual void setActivityObjectId(global::java.lang.Integer value) {
            activityObjectId = value;
        }

        /// <summary>
        /// Gets the value of the actualCost property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.lang.Double getActualCost() {
            // This may return null when the element was absent or nil; callers must check before
            // unboxing.
            return actualCost;
        }

        /// <summary>
        /// Sets the value of the actualCost property.
        /// </summary>
        public virtual void setActualCost(global::java.lang.Double value) {
            actualCost = value;
        }

        /// <summary>
        /// Gets the value of the actualUnits property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.lang.Double getActualUnits() {
            return actualUnits;
        }

        /// <summary>
        /// Sets the value of the actualUnits property.
        /// </summary>
        public virtual void setActualUnits(global::java.lang.Double value) {
            actualUnits = value;
        }

        /// <summary>
        /// Gets the value of the atCompletionCost property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.lang.Double getAtCompletionCost() {
            return atCompletionCost;
        }

        /// <summary>
        /// Sets the value of the atCompletionCost property.
        /// 
        /// 
        /// </summary>
        public virtual void setAtCompletionCost(global::java.lang.Double value) {
            atCompletionCost = value;
        }

        /// <summary>
        /// Gets the value of the atCompletionUnits property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.lang.Double getAtCompletionUnits() {
            return atCompletionUnits;
        }

        /// <summary>
        /// Sets the value of the atCompletionUnits property.
        /// </summary>
        public virtual void setAtCompletionUnits(global::java.lang.Double value) {
            atCompletionUnits = value;
        }

        /// <summary>
        /// Gets the value of the autoComputeActuals property.
        /// </summary>
        public virtual global::java.lang.Boolean isAutoComputeActuals() {
            // This returns a boxed Boolean that may be null when the element was absent, so
            // unboxing it directly can throw.
            return autoComputeActuals;
        }

        /// <summary>
        /// Sets the value of the autoComputeActuals property.
        /// </summary>
        public virtual void setAutoComputeActuals(global::java.lang.Boolean value) {
            autoComputeActuals = value;
        }

        /// <summary>
        /// Gets the value of the cbsCode property.
        /// 
        /// 
        /// </summary>
        public virtual global::System.String getCBSCode() {
            return cbsCode;
        }

        /// <summary>
        /// Sets the value of the cbsCode property.
        /// 
        /// 
        /// </summary>
        public virtual void setCBSCode(global::System.String value) {
            cbsCode = value;
        }

        /// <summary>
        /// Gets the value of the cbsId property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.lang.Integer getCBSId() {
            return cbsId;
        }

        /// <summary>
        /// Sets the value of the cbsId property.
        /// 
        /// 
        /// </summary>
        public virtual void setCBSId(global::java.lang.Integer value) {
            cbsId = value;
        }

        /// <summary>
        /// Gets the value of the costAccountId property.
        /// 
        /// 
        /// </summary>
        public virtual global::System.String getCostAccountId() {
            return costAccountId;
        }

        /// <summary>
        /// Sets the value of the costAccountId property.
        /// 
        /// 
        /// </summary>
        public virtual void setCostAccountId(global::System.String value) {
            costAccountId = value;
        }

        /// <summary>
        /// Gets the value of the costAccountName property.
        /// 
        /// 
        /// </summary>
        public virtual global::System.String getCostAccountName() {
            return costAccountName;
        }

        /// <summary>
        /// Sets the value of the costAccountName property.
        /// 
        /// 
        /// </summary>
        public virtual void setCostAccountName(global::System.String value) {
            costAccountName = value;
        }

        /// <summary>
        /// Gets the value of the costAccountObjectId property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.lang.Integer getCostAccountObjectId() {
            return costAccountObjectId;
        }

        /// <summary>
        /// Sets the value of the costAccountObjectId property.
        /// </summary>
        public virtual void setCostAccountObjectId(global::java.lang.Integer value) {
            costAccountObjectId = value;
        }

        /// <summary>
        /// Gets the value of the createDate property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.time.LocalDateTime getCreateDate() {
            return createDate;
        }

        /// <summary>
        /// Sets the value of the createDate property.
        /// 
        /// 
        /// </summary>
        public virtual void setCreateDate(global::java.time.LocalDateTime value) {
            createDate = value;
        }

        /// <summary>
        /// Gets the value of the createUser property.
        /// 
        /// 
        /// </summary>
        public virtual global::System.String getCreateUser() {
            return createUser;
        }

        /// <summary>
        /// Sets the value of the createUser property.
        /// 
        /// 
        /// </summary>
        public virtual void setCreateUser(global::System.String value) {
            createUser = value;
        }

        /// <summary>
        /// Gets the value of the documentNumber property.
        /// 
        /// 
        /// </summary>
        public virtual global::System.String getDocumentNumber() {
            return documentNumber;
        }

        /// <summary>
        /// Sets the value of the documentNumber property.
        /// 
        /// 
        /// </summary>
        public virtual void setDocumentNumber(global::System.String value) {
            documentNumber = value;
        }

        /// <summary>
        /// Gets the value of the expenseCategoryName property.
        /// 
        /// 
        /// </summary>
        public virtual global::System.String getExpenseCategoryName() {
            return expenseCategoryName;
        }

        /// <summary>
        /// Sets the value of the expenseCategoryName property.
        /// 
        /// 
        /// </summary>
        public virtual void setExpenseCategoryName(global::System.String value) {
            expenseCategoryName = value;
        }

        /// <summary>
        /// Gets the value of the expenseCategoryObjectId property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.lang.Integer getExpenseCategoryObjectId() {
            return expenseCategoryObjectId;
        }

        /// <summary>
        /// Sets the value of the expenseCategoryObjectId property.
        /// </summary>
        public virtual void setExpenseCategoryObjectId(global::java.lang.Integer value) {
            expenseCategoryObjectId = value;
        }

        /// <summary>
        /// Gets the value of the expenseDescription property.
        /// 
        /// 
        /// </summary>
        public virtual global::System.String getExpenseDescription() {
            return expenseDescription;
        }

        /// <summary>
        /// Sets the value of the expenseDescription property.
        /// 
        /// 
        /// </summary>
        public virtual void setExpenseDescription(global::System.String value) {
            expenseDescription = value;
        }

        /// <summary>
        /// Gets the value of the expenseItem property.
        /// 
        /// 
        /// </summary>
        public virtual global::System.String getExpenseItem() {
            return expenseItem;
        }

        /// <summary>
        /// Sets the value of the expenseItem property.
        /// 
        /// 
        /// </summary>
        public virtual void setExpenseItem(global::System.String value) {
            expenseItem = value;
        }

        /// <summary>
        /// Gets the value of the expensePercentComplete property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.lang.Double getExpensePercentComplete() {
            return expensePercentComplete;
        }

        /// <summary>
        /// Sets the value of the expensePercentComplete property.
        /// 
        /// 
        /// </summary>
        public virtual void setExpensePercentComplete(global::java.lang.Double value) {
            expensePercentComplete = value;
        }

        /// <summary>
        /// Gets the value of the isBaseline property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.lang.Boolean isIsBaseline() {
            // This may return null, in the same way as isAutoComputeActuals.
            return isBaseline;
        }

        /// <summary>
        /// Sets the value of the isBaseline property.
        /// 
        /// 
        /// </summary>
        public virtual void setIsBaseline(global::java.lang.Boolean value) {
            isBaseline = value;
        }

        /// <summary>
        /// Gets the value of the isTemplate property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.lang.Boolean isIsTemplate() {
            return isTemplate;
        }

        /// <summary>
        /// Sets the value of the isTemplate property.
        /// 
        /// 
        /// </summary>
        public virtual void setIsTemplate(global::java.lang.Boolean value) {
            isTemplate = value;
        }

        /// <summary>
        /// Gets the value of the lastUpdateDate property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.time.LocalDateTime getLastUpdateDate() {
            return lastUpdateDate;
        }

        /// <summary>
        /// Sets the value of the lastUpdateDate property.
        /// 
        /// 
        /// </summary>
        public virtual void setLastUpdateDate(global::java.time.LocalDateTime value) {
            lastUpdateDate = value;
        }

        /// <summary>
        /// Gets the value of the lastUpdateUser property.
        /// 
        /// 
        /// </summary>
        public virtual global::System.String getLastUpdateUser() {
            return lastUpdateUser;
        }

        /// <summary>
        /// Sets the value of the lastUpdateUser property.
        /// 
        /// 
        /// </summary>
        public virtual void setLastUpdateUser(global::System.String value) {
            lastUpdateUser = value;
        }

        /// <summary>
        /// Gets the value of the objectId property.
        /// </summary>
        public virtual global::java.lang.Integer getObjectId() {
            return objectId;
        }

        /// <summary>
        /// Sets the value of the objectId property.
        /// </summary>
        public virtual void setObjectId(global::java.lang.Integer value) {
            objectId = value;
        }

        /// <summary>
        /// Gets the value of the overBudget property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.lang.Boolean isOverBudget() {
            return overBudget;
        }

        /// <summary>
        /// Sets the value of the overBudget property.
        /// 
        /// 
        /// </summary>
        public virtual void setOverBudget(global::java.lang.Boolean value) {
            overBudget = value;
        }

        /// <summary>
        /// Gets the value of the plannedCost property.
        /// </summary>
        public virtual global::java.lang.Double getPlannedCost() {
            // This returns null when PlannedCost was absent.
            return plannedCost;
        }

        /// <summary>
        /// Sets the value of the plannedCost property.
        /// </summary>
        public virtual void setPlannedCost(global::java.lang.Double value) {
            plannedCost = value;
        }

        /// <summary>
        /// Gets the value of the plannedUnits property.
        /// </summary>
        public virtual global::java.lang.Double getPlannedUnits() {
            return plannedUnits;
        }

        /// <summary>
        /// Sets the value of the plannedUnits property.
        /// </summary>
        public virtual void setPlannedUnits(global::java.lang.Double value) {
            plannedUnits = value;
        }

        /// <summary>
        /// Gets the value of the pricePerUnit property.
        /// </summary>
        public virtual global::java.lang.Double getPricePerUnit() {
            // This is not checked against the planned cost or units; each value is stored as
            // given.
            return pricePerUnit;
        }

        /// <summary>
        /// Sets the value of the pricePerUnit property.
        /// </summary>
        public virtual void setPricePerUnit(global::java.lang.Double value) {
            pricePerUnit = value;
        }

        /// <summary>
        /// Gets the value of the projectId property.
        /// 
        /// 
        /// </summary>
        public virtual global::System.String getProjectId() {
            return projectId;
        }

        /// <summary>
        /// Sets the value of the projectId property.
        /// 
        /// 
        /// </summary>
        public virtual void setProjectId(global::System.String value) {
            projectId = value;
        }

        /// <summary>
        /// Gets the value of the projectObjectId property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.lang.Integer getProjectObjectId() {
            return projectObjectId;
        }

        /// <summary>
        /// Sets the value of the projectObjectId property.
        /// </summary>
        public virtual void setProjectObjectId(global::java.lang.Integer value) {
            projectObjectId = value;
        }

        /// <summary>
        /// Gets the value of the remainingCost property.
        /// </summary>
        public virtual global::java.lang.Double getRemainingCost() {
            return remainingCost;
        }

        /// <summary>
        /// Sets the value of the remainingCost property.
        /// </summary>
        public virtual void setRemainingCost(global::java.lang.Double value) {
            remainingCost = value;
        }

        /// <summary>
        /// Gets the value of the remainingUnits property.
        /// </summary>
        public virtual global::java.lang.Double getRemainingUnits() {
            return remainingUnits;
        }

        /// <summary>
        /// Sets the value of the remainingUnits property.
        /// </summary>
        public virtual void setRemainingUnits(global::java.lang.Double value) {
            remainingUnits = value;
        }

        /// <summary>
        /// Gets the value of the unitOfMeasure property.
        /// </summary>
        public virtual global::System.String getUnitOfMeasure() {
            return unitOfMeasure;
        }

        /// <summary>
        /// Sets the value of the unitOfMeasure property.
        /// </summary>
        public virtual void setUnitOfMeasure(global::System.String value) {
            unitOfMeasure = value;
        }

        /// <summary>
        /// Gets the value of the vendor property.
        /// </summary>
        public virtual global::System.String getVendor() {
            return vendor;
        }

        /// <summary>
        /// Sets the value of the vendor property.
        /// </summary>
        public virtual void setVendor(global::System.String value) {
            vendor = value;
        }

        /// <summary>
        /// Gets the value of the wbsObjectId property.
        /// 
        /// 
        /// </summary>
        public virtual global::java.lang.Integer getWBSObjectId() {
            return wbsObjectId;
        }

        /// <summary>
        /// Sets the value of the wbsObjectId property.
        /// </summary>
        public virtual void setWBSObjectId(global::java.lang.Integer value) {
            wbsObjectId = value;
        }

        /// <summary>
        /// Gets the value of the udf property.
        /// 
        /// <p>
        /// This accessor method returns a reference to the live list,
        /// not a snapshot. Therefore any modification you make to the
        /// returned list will be present inside the JAXB object.
        /// This is why there is not a <CODE>set</CODE> method for the udf property.
        /// </summary>
        [global::IKVM.Attributes.Signature(@"()Ljava/util/List<Lnet/sf/mpxj/primavera/schema/UDFAssignmentType;>;")]
        public virtual global::java.util.List getUDF() {
            // The list is created on first access, so this getter never returns null even when the
            // XML had no UDF elements. Because binding works on fields, the unmarshaller leaves
            // the field null in that case; only this getter fills it. There is no setter, so
            // callers add to or clear the returned list, and those changes are what gets written.
            if (udf == null)
                udf = new global::java.util.ArrayList();
            // This returns the same live list on every call, not a copy.
            return this.udf;
        }
    }
}
