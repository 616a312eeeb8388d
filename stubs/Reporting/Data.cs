// Stand-in for the reporting library that the samples import: reading a range's records and fields.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MindFusion.Reporting.Data
{
	internal static class DataBinding
	{
		/// <summary>The records of range: the child rows of the enclosing range's record through
		/// MasterDetailRelation, else the list that DataSource and DataMember name, else Repeat
		/// blank records.</summary>
		internal static IList Records(DataRange range, object parentRecord)
		{
			if (range.MasterDetailRelation != null && parentRecord is DataRowView parent)
				return parent.CreateChildView(range.MasterDetailRelation);
			if (range.DataSource != null)
				return (IList)ListBindingHelper.GetList(range.DataSource, range.DataMember);
			return new object[range.Repeat];
		}

		/// <summary>A DataRow column or an object's property of record.</summary>
		internal static object Field(object record, string name)
		{
			PropertyDescriptor property = record == null ? null : TypeDescriptor.GetProperties(record).Find(name, true);
			if (property == null)
				throw new ArgumentException("The record has no field '" + name + "'.");
			return property.GetValue(record);
		}
	}
}
