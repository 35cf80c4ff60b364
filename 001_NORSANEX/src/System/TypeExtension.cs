using System;
using System.Linq;
using System.Reflection;
using NORSANEX;

namespace System
{
    /// <summary>
    /// Reflection helpers that find a method matching a model's signature. Instance and static
    /// lookups are kept apart by their binding flags, so the same name can resolve differently in
    /// each.
    /// </summary>
    public static class TypeExtension
    {
        #region model
        /// <summary>
        /// Determines whether the source type implements the passed model. A model is an example of a method defining 
        /// a delegate used to filter a method list. Generally, you would pass a lambda function or delegate directly 
        /// to this function like so:</summary>
        /// <example>
        ///     bool b = typeof(MyClass).ImplementsModelMethod(new Func<int, int>((int i) => i));
        /// </example>
        /// <para>
        /// Alternatively, you may pass a <see cref="MethodInfo"/> object, such as that from the result of
        /// the <see cref="GetMethodFromModel"/>, as the model.</para>
        /// <param name="source">The type to search for a matching the <see cref="MethodInfo"/> signature.</param>
        /// <param name="model">A method to use as a model. This will be used to search <paramref name="source"/>
        /// for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="model"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="model"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>True or false, depending on whether the method is found.</returns>
        public static bool ImplementsModelMethod(this Type source, Delegate model, string methodName = null)
        {
            // Only model.Method is read. A null model throws NullReferenceException before any
            // lookup is made.
            return source.GetMethodFromModel(model.Method, methodName) != null;
        }

        /// <summary>
        /// Determines whether the source type implements the passed model. A model is an example of a method defining 
        /// a delegate used to filter a method list. Generally, you would pass a lambda function or delegate directly 
        /// to this function like so:</summary>
        /// <example>
        ///     bool b = typeof(MyClass).ImplementsModelMethod(new Func<int, int>((int i) => i));
        /// </example>
        /// <para>
        /// Alternatively, you may pass a <see cref="MethodInfo"/> object, such as that from the result of
        /// the <see cref="GetMethodFromModel"/>, as the model.</para>
        /// <param name="source">The type to search for a matching the <see cref="MethodInfo"/> signature.</param>
        /// <param name="modelMethod">A method to use as a model. This will be used to search <paramref name="source"/>
        /// for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="modelMethod"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="modelMethod"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>True or false, depending on whether the method is found.</returns>
        public static bool ImplementsModelMethod(this Type source, MethodInfo modelMethod, string methodName = null)
        {
            return source.GetMethodFromModel(modelMethod, methodName) != null;
        }

        /// <summary>
        /// Returns the method from the source, <paramref name="source"/>, based on a provided model. A model is an 
        /// example of a method defining a delegate, fully defining a method signature. Generally, you would pass 
        /// a lambda function or delegate directly to this function like so:</summary>
        /// <example>
        ///     MethodInfo info = typeof(MyClass).GetMethodFromModel(new Func<int, int>((int i) => i));
        /// </example>
        /// <para>
        /// Alternatively, you may pass a <see cref="MethodInfo"/> object, such as that from the result of
        /// the <see cref="GetMethodFromModel"/>, as the model.</para>
        /// <param name="source">The type from which to search for a matching method.</param>
        /// <param name="model">A method to use as a model. This will be used to search <paramref name="source"/> for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="model"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="model"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>The matching method or null if not found.</returns>
        public static MethodInfo GetMethodFromModel(this Type source, Delegate model, string methodName = null)
        {
            return source.GetMethodFromModel(model.Method, methodName);
        }

        /// <summary>
        /// Returns the method from the source, <paramref name="source"/>, based on a provided model. A model is an 
        /// example of a method defining a delegate, fully defining a method signature. Generally, you would pass 
        /// a lambda function or delegate directly to this function like so:</summary>
        /// <example>
        ///     MethodInfo info = typeof(MyClass).GetMethodFromModel(new Func<int, int>((int i) => i));
        /// </example>
        /// <para>
        /// Alternatively, you may pass a <see cref="MethodInfo"/> object, such as that from the result of
        /// the <see cref="GetMethodFromModel"/>, as the model.</para>
        /// <param name="source">The type from which to search for a matching method.</param>
        /// <param name="modelMethod">A method to use as a model. This will be used to search <paramref name="source"/> for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="modelMethod"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="modelMethod"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>The matching method or null if not found.</returns>
        public static MethodInfo GetMethodFromModel(this Type source, MethodInfo modelMethod, string methodName = null)
        {
            // Parameter types are taken in order from the model and matched exactly by GetMethod,
            // whether or not methodName is given. For a Func<int, int> model, types is {
            // typeof(int) }, so Foo(int) matches but Foo(long) and Foo(int, int) do not. A
            // parameterless model gives an empty array, which matches only parameterless
            // overloads.
            ParameterInfo[] parameters = modelMethod.GetParameters();
            Type[] types = new Type[parameters.Length];

            for (int i = 0; i < parameters.Length; i++)
                types[i] = parameters[i].ParameterType;

            // A null methodName falls back to the model's own name. An empty string is not null
            // and is passed on as is.
            methodName = methodName != null ? methodName : modelMethod.Name;

            // Without DeclaredOnly, inherited public and protected methods are also found. Private
            // methods declared on a base class are not.
            MethodInfo minfo = source.GetMethod(
                methodName,
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, // must be instance to deconflict with static, below...
                null,
                types,
                null);

            // GetMethod ignores the return type, so it is checked here. A method that matches on
            // parameters but returns another type yields null. The types must be identical: a
            // model returning object does not match a method returning string.
            if (minfo != null && minfo.ReturnType == modelMethod.ReturnType)
                return minfo;

            return null;
        }

        /// <summary>
        /// Determines whether the source type implements the passed model. A model is an example of a method defining 
        /// a delegate used to filter a method list. Generally, you would pass a lambda function or delegate directly 
        /// to this function like so:</summary>
        /// <example>
        ///     bool b = typeof(MyClass).ImplementsModelMethod(new Func<int, int>((int i) => i));
        /// </example>
        /// <para>
        /// Alternatively, you may pass a <see cref="MethodInfo"/> object, such as that from the result of
        /// the <see cref="GetStaticMethodFromModel"/>, as the model.</para>
        /// <param name="source">The type to search for a matching the <see cref="MethodInfo"/> signature.</param>
        /// <param name="model">A method to use as a model. This will be used to search <paramref name="source"/>
        /// for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="model"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="model"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>True or false, depending on whether the method is found.</returns>
        public static bool ImplementsStaticModelMethod(this Type source, Delegate model, string methodName = null)
        {
            return source.GetStaticMethodFromModel(model.Method, methodName) != null;
        }

        /// <summary>
        /// Determines whether the source type implements the passed model. A model is an example of a method defining 
        /// a delegate used to filter a method list. Generally, you would pass a lambda function or delegate directly 
        /// to this function like so:</summary>
        /// <example>
        ///     bool b = typeof(MyClass).ImplementsModelMethod(new Func<int, int>((int i) => i));
        /// </example>
        /// <para>
        /// Alternatively, you may pass a <see cref="MethodInfo"/> object, such as that from the result of
        /// the <see cref="GetStaticMethodFromModel"/>, as the model.</para>
        /// <param name="source">The type to search for a matching the <see cref="MethodInfo"/> signature.</param>
        /// <param name="modelMethod">A method to use as a model. This will be used to search <paramref name="source"/>
        /// for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="modelMethod"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="modelMethod"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>True or false, depending on whether the method is found.</returns>
        public static bool ImplementsStaticModelMethod(this Type source, MethodInfo modelMethod, string methodName = null)
        {
            return source.GetStaticMethodFromModel(modelMethod, methodName) != null;
        }

        /// <summary>
        /// Returns the method from the source, <paramref name="source"/>, based on a provided model. A model is an 
        /// example of a method defining a delegate, fully defining a method signature. Generally, you would pass 
        /// a lambda function or delegate directly to this function like so:</summary>
        /// <example>
        ///     MethodInfo info = typeof(MyClass).GetStaticMethodFromModel(new Func<int, int>((int i) => i));
        /// </example>
        /// <para>
        /// Alternatively, you may pass a <see cref="MethodInfo"/> object, such as that from the result of
        /// the <see cref="GetStaticMethodFromModel(Type, MethodInfo, string)"/>, as the model.</para>
        /// <param name="source">The type from which to search for a matching method.</param>
        /// <param name="model">A method to use as a model. This will be used to search <paramref name="source"/> for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="model"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="model"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>The matching method or null if not found.</returns>
        public static MethodInfo GetStaticMethodFromModel(this Type source, Delegate model, string methodName = null)
        {
            return source.GetStaticMethodFromModel(model.Method, methodName);
        }

        /// <summary>
        /// Returns the method from the source, <paramref name="source"/>, based on a provided model. A model is an 
        /// example of a method defining a delegate, fully defining a method signature. Generally, you would pass 
        /// a lambda function or delegate directly to this function like so:</summary>
        /// <example>
        ///     MethodInfo info = typeof(MyClass).GetStaticMethodFromModel(new Func<int, int>((int i) => i));
        /// </example>
        /// <para>
        /// Alternatively, you may pass a <see cref="MethodInfo"/> object, such as that from the result of
        /// the <see cref="GetStaticMethodFromModel(Type, MethodInfo, string)"/>, as the model.</para>
        /// <param name="source">The type from which to search for a matching method.</param>
        /// <param name="modelMethod">A method to use as a model. This will be used to search <paramref name="source"/> for matching method.</param>
        /// <param name="methodName">[Optional] The method name to search for. If the name is not supplied, the
        /// <paramref name="modelMethod"/>'s name will be used instead. If a name is supplied, the method may have any number of
        /// arguments, as long as their types match the <paramref name="modelMethod"/> and it returns the same <see cref="Type"/> as
        /// the model.</param>
        /// <returns>The matching method or null if not found.</returns>
        public static MethodInfo GetStaticMethodFromModel(this Type source, MethodInfo modelMethod, string methodName = null)
        {
            // Same parameter and name rules as GetMethodFromModel; only the binding flags differ.
            ParameterInfo[] parameters = modelMethod.GetParameters();
            Type[] types = new Type[parameters.Length];

            for (int i = 0; i < parameters.Length; i++)
                types[i] = parameters[i].ParameterType;

            methodName = methodName != null ? methodName : modelMethod.Name;

            // Static only, so an instance method with the same signature is not returned. Static
            // methods of base classes are not found either, because FlattenHierarchy is not set.
            MethodInfo minfo = source.GetMethod(
                methodName,
                BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, // static
                null,
                types,
                null);

            // GetMethod ignores the return type, so it is checked separately here, as in the
            // instance lookup.
            if (minfo != null && minfo.ReturnType == modelMethod.ReturnType)
                return minfo;

            return null;
        }
        #endregion

        /// <summary>
        /// Determines whether the type on which the method is called equals the specified type, or can be trivially 
        /// assigned to it.</summary>
        /// <remarks>
        /// Useful for hierarchically comparing Type objects. Using strings is unreliable since the type being assigned 
        /// could derive from the passed type.</remarks>
        /// <param name="type">The type to compare or determine assignability against.</param>
        /// <returns>true if the type on which the method is called equals <paramref name="type"/>, or can be trivially assigned to it;</returns>
        public static bool IsTypeOrSubclassOf(this Type source, Type type)
        {
            // IsSubclassOf covers base classes only, so a class tested against an interface it
            // implements returns false. A null type throws ArgumentNullException from
            // IsSubclassOf.
            return source == type || source.IsSubclassOf(type);
        }
    }
}
