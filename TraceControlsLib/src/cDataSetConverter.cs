/*
 * Type converter for cDataSet that shows it as expandable in a property grid and lets designer
 * serialization recreate it through its public parameterless constructor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Globalization;

namespace TraceControlsLib
{
	public class cDataSetConverter : ExpandableObjectConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
		{
			if (destType == typeof(InstanceDescriptor)) 
				return true;

			return base.CanConvertTo (context, destType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo info, object value, Type destType)
		{
			if (destType == typeof(InstanceDescriptor)) 
			{
				ConstructorInfo ctor = typeof(cDataSet).GetConstructor(new Type[0]);
				
				// No arguments are passed, and false marks the descriptor as incomplete, so the
				// serializer still writes the object's properties after construction.
				return new InstanceDescriptor(ctor,null,false);
			}

			return base.ConvertTo(context, info, value, destType);
		}
	}
}
