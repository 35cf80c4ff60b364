/*
 * Abstract building blocks for filtering and sorting object lists. A DataFilter keeps an ordered
 * list of DataFilterCriteria, in which each criterion's LogicalOperator links it to the criterion
 * added after it. MultiSortDescriptor chains named SortDescriptor comparers by priority, keeping a
 * name index and an ordered list in step. SelectDescriptor gives click-to-sort behaviour: it
 * either brings a descriptor to the front or flips its direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;




#pragma warning disable CS0169, CS0661, CS0659, CS0659



namespace NORSANEX.Data
{
	public abstract class DataFilter
	{
		/// <summary>
		/// Created empty in the constructor so subclasses can use it without a null check; nothing
		/// in the base class reads or fills it.
		/// </summary>
		protected List<object> 							_NoDuplicateValuesCache { get; set; }


		public abstract void 							AddObject(object obj);

		public abstract void 							RemoveAllObjects();

		public abstract void							UpdateWillStart();

		public abstract void							UpdateDidEnd();

		public DataFilterCollection						Collection { get; set; }

		/// <summary>
		/// Identifier key
		/// </summary>
		public string 									Identifier { get; set; }
		
		public DataFilter								PreviousFilter { get; set; }

		/// <summary>
		/// Kept in insertion order; a criterion's LogicalOperator is set by the compound add
		/// methods only when another criterion is added after it.
		/// </summary>
		public List<DataFilterCriteria>					FilterCriterias { get; protected set; }

		public bool										FilterCriteriasEnabled { get; set; }

		public string									NoDuplicateKeyPath { get; set; }

		/// <summary>
		/// Has an object been added ?
		/// </summary>
		public bool										ObjectAdded { get; set; }



		public													DataFilter()
		{
			_NoDuplicateValuesCache							= new List<object>();
			FilterCriterias									= new List<DataFilterCriteria>();
			FilterCriteriasEnabled							= true;
		}



		/// <summary>
		/// A null criterion is logged and ignored; the new entry's LogicalOperator is left as it
		/// is.
		/// </summary>
		public void										AddFilterCriteria(DataFilterCriteria filterCriteria)
		{
			if(filterCriteria == null)
			{
				Debug.Log("Criteria is null...");
				return;
			}

			FilterCriterias.Add(filterCriteria);
		}

		/// <summary>
		/// The AND goes onto the previous last criterion, not the new one: adding A, then B with
		/// this method sets A to LogicalAND and leaves B untouched for the next compound add. With
		/// an empty list B is simply appended.
		/// </summary>
		public void										AddFilterCriteriaCompoundANDWithLast(DataFilterCriteria filterCriteria)
		{
			if(filterCriteria == null)
			{
				Debug.Log("Criteria is null...");
				return;
			}

			if(FilterCriterias.Count > 0)
				FilterCriterias.Last().LogicalOperator		= DataFilterCriteriaCompoundOperator.LogicalAND;

			FilterCriterias.Add(filterCriteria);
		}
		
		/// <summary>
		/// Same as the AND variant, e.g. A, then B via AND, then C via OR gives A(AND) B(OR) C.
		/// </summary>
		public void										AddFilterCriteriaCompoundORWithLast(DataFilterCriteria filterCriteria)
		{
			if(filterCriteria == null)
			{
				Debug.Log("Criteria is null...");
				return;
			}

			if(FilterCriterias.Count > 0)
				FilterCriterias.Last().LogicalOperator		= DataFilterCriteriaCompoundOperator.LogicalOR;

			FilterCriterias.Add(filterCriteria);
		}
		
		
		/// <summary>
		/// An index at or past Count makes ElementAt throw ArgumentOutOfRangeException rather than
		/// return null.
		/// </summary>
		public DataFilterCriteria						FilterCriteriaAtIndex(uint index)
		{
			return FilterCriterias.ElementAt((Int32)index);
		}
	}





	/// <summary>
	/// Boolean evaluator to check if an object is suitable for filtering
	/// </summary>
	public abstract class DataFilterCriteria
	{
		public abstract bool							ObjectMatches(object obj);




		/// <summary>
		/// Identifier key
		/// </summary>
		public string									KeyPathToTest { get; set; }
		
		public virtual object							ValueToTest { get; set; }

		public DataFilterCriteriaCompoundOperator		LogicalOperator { get; set; }

		/// <summary>
		///	Inclusive
		/// </summary>
		public bool										AllowsNull { get; set; }

		public bool										Enabled { get; set; }



		/// <summary>
		/// AllowsNull keeps the bool default of false, so a null value fails unless it is enabled.
		/// </summary>
		public											DataFilterCriteria()
		{
			Enabled											= true;
		}
		
		public abstract void							UpdateWillStart();

		public abstract void							UpdateDidEnd();
	}








	/// <summary>
	/// Every add, remove and move updates both collections, so they always hold the same
	/// descriptors.
	/// </summary>
	public abstract class MultiSortDescriptor: System.Collections.IComparer
	{
		private Dictionary<string, SortDescriptor>		_DescriptorsByNames = new Dictionary<string, SortDescriptor>();
		private List<SortDescriptor>					_DescriptorsList = new List<SortDescriptor>();


		/// <summary>
		/// Tries descriptors in list order and returns the first non-zero result, so later
		/// descriptors only break ties. Example: with [Name, Age], equal names fall through to Age.
		/// With no descriptors, or when every descriptor ties, it returns 0.
		/// </summary>
		public int										Compare(object obj1, object obj2)
		{
			Int32 comparaison = 0;

			foreach(var descriptor in _DescriptorsList)
			{
				if((comparaison = descriptor.Compare(obj1, obj2)) != 0)
					break;
			}

			return comparaison;
		}




		public int										DescriptorsCount
		{
			get
			{
				return _DescriptorsList.Count;
			}
		}


		/// <summary>
		/// An unknown name gives null instead of throwing; the int indexer below likewise gives
		/// null at or past Count.
		/// </summary>
		public SortDescriptor							this[string descriptorName]
		{
			get
			{
				if(_DescriptorsByNames.ContainsKey(descriptorName) == false)
					return null;

				return _DescriptorsByNames[descriptorName];
			}
		}

		public SortDescriptor							this[Int32 descriptorIndex]
		{
			get
			{
				if(descriptorIndex < _DescriptorsList.Count)
					return _DescriptorsList[descriptorIndex];

				return null;
			}
		}


		/// <summary>
		/// Names must be unique: a second descriptor with an existing name is logged and dropped,
		/// and the first keeps its place.
		/// </summary>
		public void										AddDescriptor(SortDescriptor comparisonDescriptor)
		{
			var name									= comparisonDescriptor.Name;
			if(_DescriptorsByNames.ContainsKey(name))
			{
				Debug.Log("Descriptor '" + name + "' already exists.");
				return;
			}

			_DescriptorsByNames[name]					= comparisonDescriptor;
			_DescriptorsList.Add(comparisonDescriptor);
		}

		public void										AddDescriptor(SortDescriptor[] comparisonDescriptors)
		{
			foreach(var desc in comparisonDescriptors)
				AddDescriptor(desc);
		}
		
		public void										RemoveDescriptor(SortDescriptor comparisonDescriptor)
		{
			if(comparisonDescriptor == null)
			{
				Debug.Log("Descriptor is null...");
				return;
			}

			RemoveDescriptor(comparisonDescriptor.Name);
		}
		
		public void										RemoveDescriptor(string name)
		{
			if(_DescriptorsByNames.ContainsKey(name) == false)
			{
				Debug.Log("Descriptor '" + name +"' does not exist.");
				return;
			}
			
			_DescriptorsList.Remove(_DescriptorsByNames[name]);
			_DescriptorsByNames.Remove(name);
		}
		
		public void										MoveDescriptorFront(SortDescriptor comparisonDescriptor)
		{
			if(comparisonDescriptor == null)
			{
				Debug.Log("Descriptor is null...");
				return;
			}

			MoveDescriptorFront(comparisonDescriptor.Name);
		}
		
		/// <summary>
		/// Removing then inserting at 0 keeps the rest in order: moving C in [A, B, C] gives [C, A,
		/// B]. Direction is unchanged.
		/// </summary>
		public void										MoveDescriptorFront(string name)
		{
			if(name == null)
			{
				Debug.Log("Descriptor name is null...");
				return;
			}
			
			if(_DescriptorsByNames.ContainsKey(name) == false)
			{
				Debug.Log("Descriptor '" + name +"' does not exist.");
				return;
			}
			
			_DescriptorsList.Remove(_DescriptorsByNames[name]);
			_DescriptorsList.Insert(0, _DescriptorsByNames[name]);
		}
		
		
		public void										SelectDescriptor(SortDescriptor comparisonDescriptor)
		{
			if(comparisonDescriptor == null)
			{
				Debug.Log("Descriptor is null...");
				return;
			}

			SelectDescriptor(comparisonDescriptor.Name);
		}

		/// <summary>
		/// A descriptor that is not yet first moves to the front and keeps its direction; one that
		/// is already first is inverted. Example: in [A, B], selecting B gives [B, A], and
		/// selecting B again flips B's direction.
		/// </summary>
		public void										SelectDescriptor(string name)
		{
			if(name == null)
			{
				Debug.Log("Descriptor name is null...");
				return;
			}
			
			if(_DescriptorsByNames.ContainsKey(name) == false)
			{
				Debug.Log("Descriptor '" + name +"' does not exist.");
				return;
			}
			
			if(_DescriptorsList.IndexOf(_DescriptorsByNames[name]) != 0)
				MoveDescriptorFront(name);
			else
				_DescriptorsByNames[name].InvertDirection();
		}
	}

	





	/// <summary>
	/// Single sort descriptor
	/// </summary>
	public abstract class SortDescriptor : System.Collections.IComparer
	{
		public abstract int 							Compare(object obj1, object obj2);



		public string									Name { get; protected set; }

		public System.ComponentModel.ListSortDirection  Direction { get; set; }



		public virtual bool 							IsAscending()
		{
			return Direction == System.ComponentModel.ListSortDirection.Ascending;
		}

		/// <summary>
		/// Toggles between the two ListSortDirection values.
		/// </summary>
		public virtual void								InvertDirection()
		{
			Direction									=	(Direction == System.ComponentModel.ListSortDirection.Ascending) ? 
																System.ComponentModel.ListSortDirection.Descending :
																System.ComponentModel.ListSortDirection.Ascending;
		}
	}
}
