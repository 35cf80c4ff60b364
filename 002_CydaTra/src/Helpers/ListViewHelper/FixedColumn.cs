/*
 * Marks GridView columns as fixed-width through an attached double property named Width. The
 * presence checks and value reads use the LayoutColumn base helpers, which accept only a local
 * value of type double.
 */
using System.Windows;
using System.Windows.Controls;

namespace CydaTra.Helpers.ListViewHelper
{
	public sealed class FixedColumn : LayoutColumn
	{
		private FixedColumn()
		{
		}

		public static readonly DependencyProperty WidthProperty =
		DependencyProperty.RegisterAttached("Width",
			typeof(double),
			typeof(FixedColumn));

		public static double GetWidth(DependencyObject obj)
		{
			return (double)obj.GetValue(WidthProperty);
		}

		public static void SetWidth(DependencyObject obj, double width)
		{
			obj.SetValue(WidthProperty, width);
		}

		/// <summary>
		/// False for a null column, and false for a column whose Width was never set locally, even
		/// if a style supplies one.
		/// </summary>
		public static bool IsFixedColumn(GridViewColumn column)
		{
			if (column == null)
				return false;

			return HasPropertyValue(column, WidthProperty);
		}

		public static double? GetFixedWidth(GridViewColumn column)
		{
			// Null when no local double value is attached.
			return GetColumnWidth(column, WidthProperty);
		}

		public static GridViewColumn ApplyWidth(GridViewColumn gridViewColumn,
			double width)
		{
            SetWidth(gridViewColumn, width);
            // Returns the same column so that calls can be chained while columns are built in
            // code.
            return gridViewColumn;
		}
	}
}
