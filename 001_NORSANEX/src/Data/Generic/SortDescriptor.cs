using System;




#pragma warning disable CS0169, CS0661, CS0659, CS0659



namespace NORSANEX.Data.Generic
{
	/// <summary>
	/// Sorts objects of type T, either with its comparer, which applies Direction itself, or by the
	/// value of the property named PropertyName (the descriptor name by default). Null values sort
	/// last when ascending.
	/// </summary>
	public class SortDescriptor<T>: NORSANEX.Data.SortDescriptor
	{
		public string											PropertyName { get; protected set; }

		public Func<T, T, NORSANEX.Data.SortDescriptor, Int32>	Comparer { get; protected set; }



		public													SortDescriptor(string name, string propertyName = null)
		{
			Name												= name;
			PropertyName										= propertyName ?? name;
		}

		public													SortDescriptor(string name, Func<T, T, NORSANEX.Data.SortDescriptor, Int32> comparer)
		{
			Name												= name;
			PropertyName										= name;
			Comparer											= comparer;
		}



		/// <summary>
		/// Objects that are not T compare as equal.
		/// </summary>
		public override int										Compare(object obj1, object obj2)
		{
			if(!(obj1 is T) || !(obj2 is T))
				return 0;

			if(Comparer != null)
				return Comparer((T)obj1, (T)obj2, this);

			Int32												comparaison = CompareValues(obj1.ValueForKeyPath(PropertyName), obj2.ValueForKeyPath(PropertyName));

			return IsAscending() ? comparaison : -comparaison;
		}

		public static Int32										CompareValues(object value1, object value2)
		{
			if(value1 == null)
				return value2 == null ? 0 : 1;

			if(value2 == null)
				return -1;

			var													comparable = value1 as IComparable;
			if(comparable != null && value1.GetType() == value2.GetType())
				return comparable.CompareTo(value2);

			return value1.CompareTo(value2);
		}



		/// <summary>
		/// Builds a comparer that keeps the object alwaysFirstObject first, whatever the direction, and
		/// sorts the others by the value of propertyName. objectGetter gives the object compared with
		/// alwaysFirstObject. Returns null without alwaysFirstObject.
		/// </summary>
		public static Func<T, T, NORSANEX.Data.SortDescriptor, Int32> NewDescriptorHavingAlwaysFirstClause(string propertyName, Func<T, object> objectGetter, T alwaysFirstObject)
		{
			if(alwaysFirstObject == null || objectGetter == null)
				return null;

			return (obj1, obj2, descriptor) =>
			{
				bool											first1 = Equals(objectGetter(obj1), alwaysFirstObject);
				bool											first2 = Equals(objectGetter(obj2), alwaysFirstObject);

				if(first1 || first2)
					return first1 == first2 ? 0 : (first1 ? -1 : 1);

				Int32											comparaison = CompareValues(obj1.ValueForKeyPath(propertyName), obj2.ValueForKeyPath(propertyName));

				return descriptor.IsAscending() ? comparaison : -comparaison;
			};
		}
	}
}
