/*
 * Converts values of a given runtime type to and from strings through a pair of try-style
 * delegates. A TypeSerializer gets these delegates in one of two ways: from the type's
 * component-model TypeConverter, using invariant-culture text, or from the caller. The generic
 * TypeSerializer<T> wraps typed delegates in untyped ones. TypeSerializerCollection first looks
 * for a serializer registered for the exact Type; for any type without one, it falls back to a
 * converter-based serializer built on first use and cached in a static dictionary shared by all
 * collections. Failures are reported through Obbevik and come back as false, with an empty, null
 * or default output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using NORSANEX.Debugging;
using NORSANEX;

namespace NORSANEX.Data
{
    public class TypeSerializer
    {
        /// <summary>
        /// Set only when the converter passes all three checks in the public single-type
        /// constructor; while it is null, both conversion methods return false.
        /// </summary>
        private TypeConverter _Converter;

        public System.Type ManagedType { get; private set; }

        /// <summary>
        /// These are the untyped entry points. A TypeSerializer&lt;T&gt; stores object/T adapters
        /// here, so code holding a base reference still reaches the typed delegates.
        /// </summary>
        public TypeSerializerTrySerializeDelegate    TrySerialize   { get; protected set; }
        public TypeSerializerTryDeserializeDelegate  TryDeserialize { get; protected set; }
        
        /// <summary>
        /// Every other constructor chains here, so typeof(Object) is rejected with an exception
        /// before any delegate is set.
        /// </summary>
        protected TypeSerializer(Type type, Boolean usesAutomaticTypeConverter)
        {
            this._CheckType(type);
            this.ManagedType = type;
        }

        public TypeSerializer(Type type)
            : this(type, true)
        {
            // Each failed check logs a warning and returns early, leaving both delegates null. The
            // collection's later call to them then throws, and its catch turns that into a false
            // result.
            TypeConverter converter;
            if ((converter = TypeDescriptor.GetConverter(type)) == null)
            {
                Obbevik.Warning("Could not found a TypeConverter for the type: " + type);
                return;
            }

            // Both directions are required, because this constructor fills TrySerialize and
            // TryDeserialize together.
            if (!converter.CanConvertFrom(typeof(String)))
            {
                Obbevik.Warning("The TypeConverter found for the type: " + type + " cannot 'ConvertFrom' string...");
                return;
            }

            if (!converter.CanConvertTo(typeof(String)))
            {
                Obbevik.Warning("The TypeConverter found for the type: " + type + " cannot 'ConvertTo' string...");
                return;
            }

            this._Converter = converter;
            this.TrySerialize   = this._ConvertToString;
            this.TryDeserialize = this._ConvertFromString;
        }

        public TypeSerializer(Type type, TypeSerializerTrySerializeDelegate serializer, TypeSerializerTryDeserializeDelegate deserializer)
            : this(type, false)
        {
            this.TrySerialize   = serializer;
            this.TryDeserialize = deserializer;
        }
        
        
        #region INTERNAL IMPL
        /// <summary>
        /// Throws only for exactly typeof(Object); every other type, including derived ones,
        /// passes.
        /// </summary>
        private void _CheckType(Type type)
        {
            if (type == typeof(Object))
            {
                String message = "Cannot create a TypeSerializer for the type: " + type;
                Obbevik.Error(message);
                // This error could have at least big consequences (at least for the application),
                // So we throw an exception...
                throw new InvalidOperationException(message);
            }
        }
        

        /// <summary>
        /// Returns false with null output when there is no converter or the converter throws.
        /// Conversion uses the invariant culture, so text such as "1.5" parses the same on every
        /// machine.
        /// </summary>
        private bool _ConvertFromString(String input, out Object output)
        {
            try
            {
                if (this._Converter != null)
                {
                    output = this._Converter.ConvertFromInvariantString(input);
                    return true;
                }
            }
            catch (Exception e)
            {
                Obbevik.Error("[" + e.GetType().Name + "] occured while trying to convert input to type: " +
                           this.ManagedType + "\nMessage: " + e.Message);
            }
            
            // Reached both when the converter is null and after a caught exception.
            output = null;
            return false;
        }

        /// <summary>
        /// Mirrors _ConvertFromString in the other direction: a null converter or any thrown
        /// exception gives false with null output.
        /// </summary>
        private bool _ConvertToString(Object input, out String output)
        {
            try
            {
                if (this._Converter != null)
                {
                    output = this._Converter.ConvertToInvariantString(input);
                    return true;
                }
            }
            catch (Exception e)
            {
                Obbevik.Error("[" + e.GetType().Name + "] occured while trying to convert input to String.\nMessage: " + e.Message);
            }

            output = null;
            return false;
        }

        #endregion
    }

    /// <summary>
    /// Keeps the typed delegates in its own TrySerialize/TryDeserialize properties, which hide the
    /// base properties of the same names. The base properties get the adapters below, so the
    /// collection, which works through the base type, reaches the typed code.
    /// </summary>
    public class TypeSerializer<T> : TypeSerializer
    {
        public TypeSerializerTrySerializeDelegate<T>   TrySerialize   { get; private set; }
        public TypeSerializerTryDeserializeDelegate<T> TryDeserialize { get; private set; }

        public TypeSerializer(TypeSerializerTrySerializeDelegate<T>   serializer,
                              TypeSerializerTryDeserializeDelegate<T> deserializer)
            : base(typeof(T), false)
        {
            this.TrySerialize   = serializer;
            this.TryDeserialize = deserializer;

            base.TrySerialize   = this._TrySerializeObject;
            base.TryDeserialize = this._TryDeserializeObject;
        }

        private bool _TrySerializeObject(object input, out string output)
        {
            // A boxed value of the wrong type is rejected here rather than failing in the cast.
            // For example, a boxed long given to a TypeSerializer<int> returns false with
            // String.Empty.
            if (!(input is T))
            {
                output = String.Empty;
                Obbevik.Error("input (" + input.GetType().Name+ ") is not of type: " + typeof(T) +
                           "\noutput will default to String.Empty...");

                return false;
            }

            return this.TrySerialize((T)input, out output);
        }

        private bool _TryDeserializeObject(string input, out object output)
        {
            T typedOuput;
            Boolean result = false;
            // Exceptions from the typed deserializer are caught here, so the result stays false
            // and output becomes default(T) boxed: null for reference types, 0 for int.
            try
            {
                result = this.TryDeserialize(input, out typedOuput);
            }
            catch (Exception e)
            {
                typedOuput = default(T);

                Obbevik.Error("[" + e.GetType().Name + "] occured while trying to deserialize input to type: " + typeof(T) +
                           "\noutput will default to '" + (typedOuput == null ? "null" : typedOuput.ToString()) + "'...");
            }

            output = typedOuput;
            return result;
        }
    }

    /// <summary>
    /// Registrations in this instance take precedence over the shared converter-based cache. Lookup
    /// is by exact Type, so a serializer registered for a base class is not used for a derived one.
    /// </summary>
    public class TypeSerializerCollection
    {
        #region IMPL
        
        class TypeSerializerByConverter : Singleton<TypeSerializerByConverter>
        {
            /// <summary>
            /// Static, so it is shared by every collection. An entry is created the first time a
            /// type is looked up, even when its converter fails the checks, and is reused after
            /// that.
            /// </summary>
            private static Dictionary<Type, TypeSerializer> _Serializers = new Dictionary<Type, TypeSerializer>();
            
            protected TypeSerializerByConverter()
            {
            }

            public TypeSerializer this[Type type]
            {
                get
                {
                    // Missing types get a new converter-based serializer. For typeof(Object) the
                    // constructor throws, so nothing is stored.
                    if (!TypeSerializerByConverter._Serializers.ContainsKey(type))
                    {
                        TypeSerializerByConverter._Serializers[type] = new TypeSerializer(type);
                    }

                    return TypeSerializerByConverter._Serializers[type];
                }
            }
        }
        #endregion

        private static TypeSerializerByConverter _SerializerByTypeConverter;

        static TypeSerializerCollection()
        {
            // Resolved once in the static constructor, before any collection instance is used.
            TypeSerializerCollection._SerializerByTypeConverter = TypeSerializerByConverter.Instance;
        }
        
        private Dictionary<Type, TypeSerializer> _Serializers = new Dictionary<Type, TypeSerializer>();

        #region Construction
        public TypeSerializerCollection()
        {

        }

        #endregion

        /// <summary>
        /// Null delegates are refused before wrapping. A typed registration is stored under
        /// typeof(T) and goes through the same duplicate check as the other overloads.
        /// </summary>
        public bool RegisterTypeSerializer<T>(TypeSerializerTrySerializeDelegate<T> serializer,
                                              TypeSerializerTryDeserializeDelegate<T> deserializer)
        {
            if ((serializer == null) || (deserializer == null))
            {
                Obbevik.Error("'serializer' and 'deserializer' cannot be null...");
                return false;
            }

            return this.RegisterTypeSerializer(typeof(T), new TypeSerializer<T>(serializer, deserializer));
        }

        public bool RegisterTypeSerializer(Type type,
                                           TypeSerializerTrySerializeDelegate serializer,
                                           TypeSerializerTryDeserializeDelegate deserializer)
        {
            if ((serializer == null) || (deserializer == null))
            {
                Obbevik.Error("'serializer' and 'deserializer' cannot be null...");
                return false;
            }

            return this.RegisterTypeSerializer(type, new TypeSerializer(type, serializer, deserializer));
        }

        public bool RegisterTypeSerializer(Type type, TypeSerializer typeSerializer)
        {
            // The first registration wins: a second one for the same Type is refused and logged,
            // so replacing a serializer requires UnregisterTypeSerializer first.
            if (!this._Serializers.ContainsKey(type))
            {
                if (typeSerializer == null)
                {
                    Obbevik.Error("'typeSerializer' cannot be null...");
                    return false;
                }

                this._Serializers[type] = typeSerializer;
            }
            else
            {
                Obbevik.Error("a TypeSerializer has already been registered for the type: " + type);
                return false;
            }

            return true;
        }

        public bool UnregisterTypeSerializer(Type type)
        {
            if (!this._Serializers.ContainsKey(type))
            {
                Obbevik.Warning("No Serializer/Deserializer has been registered for the type: " + type);
                return false;
            }

            this._Serializers.Remove(type);

            return true;
        }

        /// <summary>
        /// Uses the static type T, so TrySerialize&lt;Base&gt;(derivedValue) looks up Base, while
        /// the Object overload below looks up the runtime type.
        /// </summary>
        public bool TrySerialize<T>(T input, out String output)
        {
            return this.TrySerialize(typeof(T), input, out output);
        }

        public bool TrySerialize(Object input, out String output)
        {
            // Dispatches on the runtime type, so input must be non-null because GetType is called
            // on it.
            return this.TrySerialize(input.GetType(), input, out output);   
        }

        public bool TrySerialize(Type type, Object input, out String output)
        {
            TypeSerializer serializerDeserializer;
            // Order of lookup: this collection's registrations, then the shared converter cache.
            // The cache lookup sits outside the try, so the InvalidOperationException for
            // typeof(Object) reaches the caller; only exceptions thrown by the delegate become
            // false.
            if (this._Serializers.ContainsKey(type))
            {
                serializerDeserializer = this._Serializers[type];
            }
            else
            {
                serializerDeserializer = TypeSerializerCollection._SerializerByTypeConverter[type];
            }

            // Let's get the object to manage the serialization of the served type...
            try
            {
                return serializerDeserializer.TrySerialize(input, out output);
            }
            catch (Exception e)
            {
                Obbevik.Error("Could not serialize object of type: " + type + "\n" +
                           "[" + e.GetType().Name + "] Message: " + e.Message);
            }

            output = String.Empty;
            return false;
        }

        /// <summary>
        /// Deserializes untyped, then checks the boxed result against T. A mismatch, including a
        /// null result, logs and returns false with a default output, even when the inner call
        /// succeeded. For example, a deserializer that yields a boxed long for T = int fails here.
        /// </summary>
        public bool TryDeserialize<T>(String input, out T output)
        {
            Type type = typeof(T);

            Object untypedOutput;
            Boolean result = this.TryDeserialize(type, input, out untypedOutput);

            if (untypedOutput is T)
            {
                output = (T)untypedOutput;
                return result;
            }

            Obbevik.Error("Deserialization result type is not of type: " + type + "\nResult type is: " + (untypedOutput == null ? "null" : untypedOutput.GetType().ToString()) + "\n" +
                       "Returning 'default'...");
            
            // For value types, Activator.CreateInstance gives the zero value, which equals
            // default(T).
            output = (T)(type.IsValueType ? Activator.CreateInstance(type) : default(T));

            return false;
        }

        public bool TryDeserialize(Type type, String input, out Object output)
        {
            TypeSerializer serializerDeserializer;
            if (this._Serializers.ContainsKey(type))
            {
                serializerDeserializer = this._Serializers[type];
            }
            else
            {
                serializerDeserializer = TypeSerializerCollection._SerializerByTypeConverter[type];
            }

            // Let's get the object to manage the serialization of the served type...
            try
            {
                return serializerDeserializer.TryDeserialize(input, out output);
            }
            catch (Exception e)
            {
                Obbevik.Error("Could not deserialize object of type:" + type + "\n" +
                           "[" + e.GetType().Name + "] Message: " + e.Message);
            }

            // Value types get a boxed zero value, so callers unboxing output never receive null.
            output = type.IsValueType ? Activator.CreateInstance(type) : null;
            return false;
        }
    }
}
