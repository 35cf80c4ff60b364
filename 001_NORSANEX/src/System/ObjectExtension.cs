using System;
using System.Linq;
using System.Reflection;
using NORSANEX;

namespace System
{
    /// <summary>
    /// Object-level forms of the TypeExtension model lookups, plus property access by key and by
    /// key path. The model lookups search the runtime type returned by GetType, not the variable's
    /// declared type. So a derived object can match methods that its base type lacks.
    /// </summary>
    public static class ObjectExtension
    {
        #region model
        /// <summary>
        /// Determines whether the source reference implements the passed model. A model is an example of a 
        /// method defining a delegate used to filter a method list. You can also use a MethodInfo object,
        /// such as that from the result of the <see cref="TypeExtension.GetMethodFromModel"/>, as the model.</summary>
        /// <param name="source">The type to search for a matching the <see cref="MethodInfo"/> signature.</param>
        /// <param name="model">A method to use as a model. This will be used to search <paramref name="source"/>
        /// for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="model"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="model"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>True or false, depending on whether the method is found.</returns>
        public static bool ImplementsModelMethod(this object source, Delegate model, string methodName = null)
        {
            // Only model.Method is used; the delegate's target is ignored. A null source or a null
            // model throws NullReferenceException here rather than returning false.
            return source.GetType().ImplementsModelMethod(model.Method, methodName);
        }

        /// <summary>
        /// Determines whether the source reference implements the passed model. A model is an example of a 
        /// method defining a delegate used to filter a method list. You can also use a <see cref="MethodInfo"/> object,
        /// such as that from the result of the <see cref="TypeExtension.GetMethodFromModel"/>, as the model.</summary>
        /// <param name="source">The type to search for a matching the <see cref="MethodInfo"/> signature.</param>
        /// <param name="modelMethod">A method to use as a model. This will be used to search <paramref name="source"/> for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="modelMethod"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="modelMethod"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>True or false, depending on whether the method is found.</returns>
        public static bool ImplementsModelMethod(this object source, MethodInfo modelMethod, string methodName = null)
        {
            // This forwards unchanged. The exact parameter-type and return-type rules live in
            // TypeExtension.GetMethodFromModel.
            return source.GetType().ImplementsModelMethod(modelMethod, methodName);
        }

        /// <summary>
        /// Returns the method from the source, <paramref name="source"/>, based on a provided model. A model is an example of a 
        /// method defining a delegate, fully defining a method signature. You can also use a <see cref="MethodInfo"/> object,
        /// such as that from the result of the <see cref="TypeExtension.GetMethodFromModel"/>, as the model</summary>
        /// <param name="source">The type from which to search for a matching method.</param>
        /// <param name="model">A method to use as a model. This will be used to search <paramref name="source"/> for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="model"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="model"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>The matching method or null if not found.</returns>
        public static MethodInfo GetMethodFromModel(this object source, Delegate model, string methodName = null)
        {
            // Instance methods only: a static method with the same signature yields null here. Use
            // GetStaticMethodFromModel to find those.
            return source.GetType().GetMethodFromModel(model.Method, methodName);
        }

        /// <summary>
        /// Returns the method from the source, <paramref name="source"/>, based on a provided model. A model is an example of a 
        /// method defining a delegate, fully defining a method signature. You can also use a <see cref="MethodInfo"/> object,
        /// such as that from the result of the <see cref="GetMethodFromModel"/>, as the model</summary>
        /// <param name="source">The object from which to search for a matching method.</param>
        /// <param name="modelMethod">A method to use as a model. This will be used to search <paramref name="source"/> for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="modelMethod"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="modelMethod"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>The matching method or null if not found.</returns>
        public static MethodInfo GetMethodFromModel(this object source, MethodInfo modelMethod, string methodName = null)
        {
            return source.GetType().GetMethodFromModel(modelMethod, methodName);
        }

        /// <summary>
        /// Determines whether the source reference implements the passed model. A model is an example of a 
        /// method defining a delegate used to filter a method list. You can also use a MethodInfo object,
        /// such as that from the result of the <see cref="TypeExtension.GetMethodFromModel"/>, as the model.</summary>
        /// <param name="source">The type to search for a matching the <see cref="MethodInfo"/> signature.</param>
        /// <param name="model">A method to use as a model. This will be used to search <paramref name="source"/>
        /// for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="model"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="model"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>True or false, depending on whether the method is found.</returns>
        public static bool ImplementsStaticModelMethod(this object source, Delegate model, string methodName = null)
        {
            // This searches static methods on the runtime type. The source object only names the
            // type; its state plays no part.
            return source.GetType().ImplementsStaticModelMethod(model.Method, methodName);
        }

        /// <summary>
        /// Determines whether the source reference implements the passed model. A model is an example of a 
        /// method defining a delegate used to filter a method list. You can also use a <see cref="MethodInfo"/> object,
        /// such as that from the result of the <see cref="TypeExtension.GetStaticMethodFromModel(Type, MethodInfo, string)"/>, as the model.</summary>
        /// <param name="source">The type to search for a matching the <see cref="MethodInfo"/> signature.</param>
        /// <param name="modelMethod">A method to use as a model. This will be used to search <paramref name="source"/> for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="modelMethod"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="modelMethod"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>True or false, depending on whether the method is found.</returns>
        public static bool ImplementsStaticModelMethod(this object source, MethodInfo modelMethod, string methodName = null)
        {
            return source.GetType().ImplementsStaticModelMethod(modelMethod, methodName);
        }

        /// <summary>
        /// Returns the method from the source, <paramref name="source"/>, based on a provided model. A model is an example of a 
        /// method defining a delegate, fully defining a method signature. You can also use a <see cref="MethodInfo"/> object,
        /// such as that from the result of the <see cref="TypeExtension.GetStaticMethodFromModel(Type, MethodInfo, string)"/>, as the model</summary>
        /// <param name="source">The object from which to search for a matching method.</param>
        /// <param name="model">A method to use as a model. This will be used to search <paramref name="source"/> for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="model"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="model"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>The matching method or null if not found.</returns>
        public static MethodInfo GetStaticMethodFromModel(this object source, Delegate model, string methodName = null)
        {
            return source.GetType().GetStaticMethodFromModel(model.Method, methodName);
        }

        /// <summary>
        /// Returns the method from the source, <paramref name="source"/>, based on a provided model. A model is an example of a 
        /// method defining a delegate, fully defining a method signature. You can also use a <see cref="MethodInfo"/> object,
        /// such as that from the result of the <see cref="GetStaticMethodFromModel"/>, as the model</summary>
        /// <param name="source">The type from which to search for a matching method.</param>
        /// <param name="modelMethod">A method to use as a model. This will be used to search <paramref name="source"/> for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="modelMethod"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="modelMethod"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>The matching method or null if not found.</returns>
        public static MethodInfo GetStaticMethodFromModel(this object source, MethodInfo modelMethod, string methodName = null)
        {
            return source.GetType().GetStaticMethodFromModel(modelMethod, methodName);
        }
        #endregion

        /// <summary>
        /// The sort order of an object. <paramref name="source"/> could be a base type, in which case
        /// must be an IComparable.</summary>
        /// <param name="obj">The object to compare against</param>
        /// <returns>0 if they are equal, -1 if the source object is less than, and 1 if the source object
        /// is greater than.</returns>
        public static int CompareTo(this object source, object obj)
        {
            // A null obj always sorts after source, so the result is -1 whatever source is. Source
            // itself must not be null, because Equals is called on it.
            if (obj == null)
            {
                Debug.Log("object is null...");
                return -1;
            }

            // Equal
            if (source.Equals(obj))
                return 0;

            // Sorts by hash order, which is kind of anarchy ordering
            return source.GetHashCode().CompareTo(obj.GetHashCode());
        }

        #region key-value
        /// <summary>
        /// Determines if a given key exists the reference object. For example:</summary>
        /// <example>
        /// string str = "hello"
        /// bool c = str.KeyExists("Length"); -> returns true</example>
        /// <param name="source">A reference to an object.</param>
        /// <param name="key">A key to index a value -- a property name.</param>
        /// <returns>Returns true if the key exists, in which case <see cref="ValueForKey"/> will return a value; otherwise
        /// false.</returns>
        public static bool KeyExists(this object source, string key)
        {
            // A null source reports false rather than throwing. A null key still throws
            // ArgumentNullException from GetProperty.
            if (source == null)
                return false;

            // GetProperty matches public instance or static properties by exact, case-sensitive
            // name. A name shared by several properties, such as overloaded indexers, throws
            // AmbiguousMatchException instead of returning false.
            return source.GetType().GetProperty(key) != null;
        }

        /// <summary>
        /// Determines if a given key path exists the reference object. For example:</summary>
        /// <example>
        /// string str = "hello"
        /// bool c = str.KeyPathExists("Length"); -> returns true</example>
        /// <param name="source">A reference to an object.</param>
        /// <param name="keyPath">A key path to return a value.</param>
        /// <returns>Returns true if the key path exists, in which case <see cref="ValueForKeyPath"/> will return a value; otherwise
        /// false.</returns>
        public static bool KeyPathExists(this object source, string keyPath)
        {
            // Each segment is checked against the value produced by the one before it. For "hello"
            // and "Length.Foo", Length exists and yields 5, but Foo is not a property of int, so
            // the result is false. A null keyPath throws on Split, and an empty segment, as in
            // "A..B", never matches.
            foreach (string key in keyPath.Split('.'))
            {
                // A null value stops the walk only when a later segment needs it. A path whose
                // last property holds null still returns true.
                if (source == null || !source.KeyExists(key))
                    return false;

                source = source.ValueForKey(key);
            }

            return true;
        }

        /// <summary>
        /// Gets a value based on the key. For example:</summary>
        /// <example>
        /// string s = "hello";
        /// object value = s.ValueForKey("Length"); -> value = 5</example>
        /// <param name="source">A reference to an object.</param>
        /// <param name="key">A key to index a value.</param>
        /// <returns>A valuue correpsonding to the <paramref name="key"/> parameter or null if not found.</returns>
        public static Object ValueForKey(this object source, string key)
        {
            if (source == null)
                return null;

            Type type = source.GetType();
            if (type == null)
                return null;

            // Null is returned both for a missing property and for a property whose value is null.
            // Use KeyExists to tell the two apart.
            PropertyInfo prop = type.GetProperty(key);
            if (prop != null)
                return prop.GetValue(source, null);

            return null;
        }

        /// <summary>
        /// Gets a value based on the keypath the the <paramref name="source"/> object. Each key in the
        /// key path must be a property. For example:</summary>
        /// <example>
        /// string s = "hello";
        /// object value = s.ValueForKeyPath("Length") -> value = 5
        /// </example>
        /// <param name="source">A reference to an object.</param>
        /// <param name="keyPath">A string representing the chain of key paths. Each key must be a property.</param>
        /// <returns>An object representing the result of the key path. The result will be null if not found.</returns>
        public static object ValueForKeyPath(this object source, string keyPath)
        {
            // The walk starts from source itself. Each segment replaces value with the property it
            // names on the current value.
            object value = source;
            // A null keyPath throws on Split. An empty keyPath splits into one empty key, which
            // matches no property, so the result is null.
            foreach (string keyPath2 in keyPath.Split('.'))
            {
                if (value != null)
                {
                    // Any null along the way ends the walk with null, whether it comes from a
                    // missing property or a property holding null. For
                    // "hi".ValueForKeyPath("Length") the result is 2. For "Length.Foo" it is null,
                    // because int has no Foo property.
                    if ((value = value.ValueForKey(keyPath2)) != null)
                        continue;
                }

                return null;
            }

            return value;
        }
        #endregion
    }
}
