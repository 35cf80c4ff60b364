using System;
using System.Collections.Generic;
using System.Linq;


namespace CydaTra.Datasets.Storage
{
	/// <summary>
	/// Ordered visited folders. While a root is set, entry 0 is the root and _CurrentIndex points
	/// into the list; with no root the list is empty and the index is -1.
	/// </summary>
	public class StorageViewHistory
	{
		private StorageItemNode _RootNode;
		public bool AllowsAddingEntry { get; set; }
		private List<StorageItemNode> _Locations = new List<StorageItemNode>();
		private int _CurrentIndex = -1;

		public StorageViewHistory()
		{
			// init
			AllowsAddingEntry = true;
		}


		public StorageItemNode RootNode
		{
			get { return _RootNode; }

			// Assigning always starts a fresh history. Null leaves it empty with index -1, so Add,
			// Reset and SelectedIndex then do nothing.
			set
			{
				this._Locations = new List<StorageItemNode>();
				this._RootNode = null;
				this._CurrentIndex = -1;

				// value may be null
				if(value == null)
				{
					return;
				}

				this._Locations.Add(value);

				// set root node
				this._RootNode = value;
				this._CurrentIndex = 0;
			}
		}

		/// <summary>
		/// Ignored while AllowsAddingEntry is false. A node equal to the last entry is not added
		/// again, and null adds the root. After a successful add, the current index moves to the
		/// newest entry.
		/// </summary>
		public void Add(StorageItemNode node)
		{
			// a root must be set
			if(_RootNode == null)
			{
				NORSANEX.Debug.Log("Cannot add entry. RootNode is not set...");
				return;
			}

			// allowed to add entry?
			if(this.AllowsAddingEntry)
			{
				// remove all locations after the current index
				if(this._CurrentIndex < (this._Locations.Count - 1))
				{
					this._Locations.RemoveRange((this._CurrentIndex + 1),
						(this._Locations.Count - this._CurrentIndex - 1));
				}

				// avoid to add the same location as the last one
				if(node != _Locations[_Locations.Count - 1])
				{
					if(node != null)
					{
						this._Locations.Add(node);
					}
					else
					{
						if(this.RootNode != null)
						{
							this._Locations.Add(this.RootNode);
						}
					}

					// set index on the last node
					this._CurrentIndex = this._Locations.Count - 1;
				}
			}
		}

		/// <summary>
		/// Removes the node and every entry it is a parent of, then collapses entries that have
		/// become adjacent duplicates. For example, [R,A,B,A] with B removed becomes [R,A,A] and
		/// then [R,A]. The current index moves to the last entry.
		/// </summary>
		public void Remove(StorageItemNode node)
		{
			var childLocationsList = new List<StorageItemNode>();

			// cannot remove root
			if(node == this.RootNode)
			{
				NORSANEX.Debug.Log("Cannot removethe root node. Use the property 'RootNode' to change the root node...");
				return;
			}

			if(!_Locations.Contains(node))
			{
				NORSANEX.Debug.Log("History does not contain the node named: '" + node.LocalizedName + "'");
				return;
			}

			// get all child locations
			foreach(var location in _Locations)
			{
				if(node.IsParentOf(location))
				{
					childLocationsList.Add(location);
				}
			}

			// remove all children
			foreach(var locationNode in childLocationsList)
			{
				if(_Locations.Contains(locationNode))
				{
					this._Locations.RemoveAll(n => (n == locationNode));
				}
			}

			// remove our node
			_Locations.RemoveAll(n => n == node);

			// fix locations
			var fixedLocationsList = new List<StorageItemNode>();

			var initNode = RootNode;

			if(initNode != null)
			{
				// always add root
				fixedLocationsList.Add(initNode);

				// Starts at 1 because the root is already added. A second entry equal to the root
				// is dropped as a duplicate.
				for(var i = 1; i < _Locations.Count; i++)
				{
					// skip a location equal to the previous one
					if(_Locations[i] != initNode)
					{
						fixedLocationsList.Add(_Locations[i]);
					}

					// update
					initNode = _Locations[i];
				}
			}

			// apply changes
			this._Locations = fixedLocationsList;
			this._CurrentIndex = (this._Locations.Count - 1);
		}

		public void Remove(List<StorageItemNode> itemsList)
		{
			foreach(var item in itemsList)
			{
				this.Remove(item);
			}
		}

		/// <summary>
		/// Keeps only the root entry by reassigning RootNode, which clears everything else.
		/// </summary>
		public void Reset()
		{
			// cannot reset if no rootnode
			if(this._RootNode == null)
			{
				return;
			}

			// get root node
			var rootnode = this._Locations[0];

			// reset
			this.RootNode = rootnode;
		}

		public int SelectedIndex
		{
			get
			{
				return this._CurrentIndex;
			}

			set
			{
				// cannot set if no root node set
				if(this._RootNode == null)
				{
					return;
				}

				// limit the index if too high or low
				this._CurrentIndex =
					(value < 0) ? 0 : ((value > (this._Locations.Count - 1)) ? (this._Locations.Count - 1) : value);
			}
		}

		public int Count
		{
			get
			{
				return this._Locations.Count();
			}
		}

		// get item at index outside bounds returns null
		public StorageItemNode this[int index]
		{
			get
			{
				return ((index > -1) && (index < this._Locations.Count)) ? this._Locations[index] : null;
			}

		}

		public StorageItemNode Current
		{
			get
			{
				if(this._RootNode != null)
				{
					return this._Locations[this._CurrentIndex];
				}

				// default
				return null;
			}
		}

		/// <summary>
		/// Reading this moves the index back. At the first entry it stays there and returns that
		/// entry again.
		/// </summary>
		public StorageItemNode Previous
		{
			get
			{
				this.SelectedIndex--;
				return Current;
			}
		}

		/// <summary>
		/// Reading this moves the index forward. At the last entry it returns that entry again.
		/// </summary>
		public StorageItemNode Next
		{
			get
			{
				this.SelectedIndex++;
				return Current;
			}
		}

	}
}
