/*
 * Binds an XML spread element onto a plain bean, and the binder reads and writes the four
 * protected fields directly (field access), in the PropOrder sequence. Callers use the getters and
 * setters instead. Start and end dates go through Adapter4, and the period type through Adapter1.
 * Period entries live in a list that getPeriod creates on demand, so callers add entries to the
 * returned list because there is no setter.
 */
#pragma warning disable CS1591

namespace net.sf.mpxj.primavera.schema
{
	[global::jakarta.xml.bind.annotation.XmlAccessorTypeAttribute(global::jakarta.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::jakarta.xml.bind.annotation.XmlTypeAttribute(Name="EPSProjectWBSSpreadType", PropOrder = new string[] {"startDate", "endDate", "periodType", "period"})]
	public partial class EPSProjectWBSSpreadType : global::java.lang.Object
	{
		// Required only shapes the schema contract, and the field has no default, so getStartDate
		// returns null until it is set or read in.
		[global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "StartDate", Required = true, Type = typeof(string))]
		[global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(global::net.sf.mpxj.primavera.schema.Adapter4))]
		[global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(Name="dateTime")]
		protected internal global::java.time.LocalDateTime startDate;

		[global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "EndDate", Required = true, Type = typeof(string))]
		[global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(global::net.sf.mpxj.primavera.schema.Adapter4))]
		[global::jakarta.xml.bind.annotation.XmlSchemaTypeAttribute(Name="dateTime")]
		protected internal global::java.time.LocalDateTime endDate;

		[global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "PeriodType", Required = true)]
		[global::jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(global::net.sf.mpxj.primavera.schema.Adapter1))]
		protected internal string periodType;

		// A raw java.util.List whose Signature attribute records the element type as
		// EPSProjectWBSSpreadType$Period. It stays null until the binder fills it or getPeriod
		// runs.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lnet/sf/mpxj/primavera/schema/EPSProjectWBSSpreadType$Period;>;")]
		[global::jakarta.xml.bind.annotation.XmlElementAttribute(Name = "Period")]
		protected internal global::java.util.List period;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(213)]
		public EPSProjectWBSSpreadType() : base() {}

		public virtual global::java.time.LocalDateTime getStartDate()
		{
			return startDate;
		}

		public virtual void setStartDate(global::java.time.LocalDateTime value)
		{
			startDate = value;
		}

		public virtual global::java.time.LocalDateTime getEndDate()
		{
			return endDate;
		}

		public virtual void setEndDate(global::java.time.LocalDateTime value)
		{
			endDate = value;
		}

		public virtual string getPeriodType()
		{
			return periodType;
		}

		public virtual void setPeriodType(string value)
		{
			periodType = value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lnet/sf/mpxj/primavera/schema/EPSProjectWBSSpreadType$Period;>;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 209, 136, 139 })]
		public virtual global::java.util.List getPeriod()
		{
			// The first call on an empty object creates an empty ArrayList, so the result is never
			// null. Later calls return that same live list, and anything added to it changes this
			// object.
			if ((object) period == null) {
				period = new java.util.ArrayList();
			}

			return period;
		}
	}
}
