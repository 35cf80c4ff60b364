/*
 * Typed helpers that build SortDescriptor<T> instances and register them through the base
 * MultiSortDescriptor, which enforces unique names and priority order.
 */
using System;
using System.ComponentModel;




#pragma warning disable CS0169, CS0661, CS0659, CS0659



namespace NORSANEX.Data.Generic
{
	public class MultiSortDescriptor<T>: NORSANEX.Data.MultiSortDescriptor
	{
		/// <summary>
		/// Only this overload sets an initial direction, which is Ascending unless given.
		/// </summary>
		public void AddDescriptor(string name, Func<T, T, NORSANEX.Data.SortDescriptor, Int32> comparer, ListSortDirection initialDirection = ListSortDirection.Ascending)
		{
			AddDescriptor(new SortDescriptor<T>(name, comparer) { Direction = initialDirection });
		}


		/// <summary>
		/// Compares *value* of property 
		/// </summary>
		/// <param name="descriptorName"></param>
		/// <param name="propertyName"></param>
		public void AddDefaultDescriptor(string descriptorName, string propertyName = null)
		{
			AddDescriptor(new SortDescriptor<T>(descriptorName, propertyName));
		}

		/// <summary>
		/// Compares *value* of properties
		/// </summary>
		/// <param name="descriptorNames"></param>
		/// <param name="propertyNames"></param>
		public void AddDefaultDescriptor(string[] descriptorNames, string[] propertyNames = null)
		{
			// Pairs names and property names by index, and names without a property name use the
			// single-argument overload. Example: names [a, b, c] with [x] add (a, x), then b, then
			// c.
			for(int i = 0; i < descriptorNames.Length; i++)
			{
				if((propertyNames != null) && (i < propertyNames.Length))
					
					AddDefaultDescriptor(descriptorNames[i], propertyNames[i]);
				
				else
					AddDefaultDescriptor(descriptorNames[i]);
			}
		}
	}
}
