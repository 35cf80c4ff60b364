using System;
using System.Windows;
using System.Windows.Controls;

namespace CydaTra.Helpers.ListViewHelper
{
	public abstract class LayoutColumn
	{
		protected LayoutColumn()
		{
		}

		/// <summary>
		/// Checks the local value only, so inherited, styled or default values make the column
		/// count as not fixed. ReadLocalValue returns UnsetValue when nothing is set, and that
		/// value fails the type check.
		/// </summary>
		protected static bool HasPropertyValue(GridViewColumn column,
			DependencyProperty dp)
		{
			if (column == null)
				throw new ArgumentNullException(nameof(column));

			// Get the local value
			object dpValue = column.ReadLocalValue(dp);

			// If the property has a local value attached and the value is 
			// of the type we are expecting then we have a match.
			if (dpValue != null && dpValue.GetType() == dp.PropertyType)
				return true;

			// We didn't find a local value - therefore the 
			// property is not attached.
			return false;
		}

		/// <summary>
		/// Returns null unless a local value of the property's exact type is set, so UnsetValue
		/// yields null.
		/// </summary>
		protected static double? GetColumnWidth(GridViewColumn column,
			DependencyProperty dp)
		{
			if (column == null)
				throw new ArgumentNullException(nameof(column));

			// Get the local value
			object dpValue = column.ReadLocalValue(dp);

			if (dpValue != null && dpValue.GetType() == dp.PropertyType)
				return (double)dpValue;

			return null;
		}
	}
}
