using System;
using System.Collections.Generic;

namespace NORSANEX.Data
{
    /// <summary>
    /// The properties of a SerializedXObject in the order they were added; a name is kept once,
    /// the last property added under it wins.
    /// </summary>
    public class SerializedXPropertyList
    {
        private List<SerializedXProperty> _Properties = new List<SerializedXProperty>();

        public IEnumerable<SerializedXProperty> Properties { get { return _Properties; } }

        public int Count { get { return _Properties.Count; } }

        public SerializedXProperty this[string name]
        {
            get { return _Properties.Find(p => p.Name == name); }
        }

        public void Add(SerializedXProperty property)
        {
            _Properties.RemoveAll(p => p.Name == property.Name);
            _Properties.Add(property);
        }
    }
}
