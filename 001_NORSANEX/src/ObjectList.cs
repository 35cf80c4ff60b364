/*
 * Gives native collection wrappers a dictionary base that finds objectForKey and allKeys at run
 * time, and a sequence base that enumerates itself by index. A list extension fills a new
 * sequence.
 */
namespace NORSANEX {
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;

public abstract class ObjectDictionaryBase<TK,TV> where TV : class
{
	private MethodInfo _mObjectForKey;
	public virtual TV ObjectForKey( TK key )
	{
		// The public instance objectForKey method is looked up once by name and cached. If the
		// subclass has no such method, every call returns null.
		if(_mObjectForKey == null) _mObjectForKey = this.GetType().GetMethod("objectForKey", BindingFlags.Instance | BindingFlags.Public);
		var rv = _mObjectForKey != null ? _mObjectForKey.Invoke( this, new Object[]{key} ) : null;
		return rv as TV;
	}
	
	private MethodInfo _mAllKeys;
	public Dictionary<TK,TV> ToDictionary()
	{
		var dictionary = new Dictionary<TK,TV>();
		
		if(_mAllKeys == null) _mAllKeys = this.GetType().GetMethod ("allKeys");
		// Without an allKeys method the result is an empty dictionary.
		if(_mAllKeys == null) return new Dictionary<TK, TV> ();
		
		var keys = _mAllKeys.Invoke( this, null ) as IEnumerable;
		foreach( TK key in keys )
		{
			var obj = this.ObjectForKey( key );
			// Keys whose value is null or not a TV are left out.
			if( obj != null ) dictionary[key] = obj;
		}
		
		return dictionary;
	}
}

public abstract class ObjectSequenceBase<T> : IEnumerable, IEnumerator where T : BasicObject
{
	public ObjectSequenceBase()
	{}
	
	public abstract ulong count();
	public abstract T objectAtIndex(ulong index);
	public abstract void addObject(T o);
	
	/// <summary>
	/// The sequence is its own enumerator, so each call resets and returns the same cursor, which
	/// all enumerations share.
	/// </summary>
	public virtual IEnumerator GetEnumerator ()
	{
		Reset();
		return this;
	}
	
	private long _Index = -1;
	public virtual object Current { get { return _Index < 0 ? null : objectAtIndex((ulong)_Index); } }
	/// <summary>
	/// With count 3, _Index goes from -1 to 0, 1 and 2, and the fourth call returns false because 2
	/// is not below 2. An empty sequence never advances.
	/// </summary>
	public virtual bool MoveNext()
	{
		if(count() > 0)
		{
			if(_Index < 0 || (ulong)_Index < count() - 1)
			{
				_Index ++;
				return true;
			}
		}
		return false;
	}
	
	public virtual void Reset ()
	{
		_Index = -1;
	}
	
	public virtual List<T> ToList()
	{
		var list = new List<T>();
		foreach(var o in this)
			list.Add((T)o);
		return list;
	}
}

/// <summary>
/// Base of the vectors of BasicObject elements; it enumerates like ObjectSequenceBase.
/// </summary>
public abstract class ObjectVectorBase<T> : ObjectSequenceBase<T> where T : BasicObject
{
}

public static class ListExtension
{
	/// <summary>
	/// Elements are added to a fresh V in list order.
	/// </summary>
	public static V ToObjectVector<T,V>(this List<T> list) where T : CoreObject where V : ObjectSequenceBase<T>, new()
	{
		V vector = new V();
		foreach(var o in list)
			vector.addObject(o);
		return vector;
	}
}
}
