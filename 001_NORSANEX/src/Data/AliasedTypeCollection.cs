/*
 * Gives types short alias names and finds them again by alias or by name. A type name is resolved
 * by searching a list of assemblies in order, then falling back to Type.GetType. Each registered
 * AliasedType is stored in two dictionaries, one keyed by Type and one by its prefix, and both
 * AddType overloads add to both so they stay in step. The Type indexer registers an unknown type
 * on first use, while the string indexer only looks up types already registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace NORSANEX.Data
{
    public class AliasedTypeCollection
    {
        public Dictionary<Type, AliasedType>.ValueCollection PrefixedTypes { get { return _AliasedTypeByTypes.Values; } }

        /******************************************
         ******************************************
         ***************** DATA *******************
         * ****************************************
         * ****************************************/
        private List<Assembly> _AssemblyListToLoadTypes = new List<Assembly>();
        /// <summary>
        /// Keyed by the CLR type; its count also drives the next generated alias.
        /// </summary>
        protected Dictionary<Type, AliasedType> _AliasedTypeByTypes = new Dictionary<Type, AliasedType>();
        protected Dictionary<string, AliasedType> _AliasedTypeByNames = new Dictionary<string, AliasedType>();
        
        /******************************************
         ******************************************
         *************** PUBLIC API ***************
         * ****************************************
         * ****************************************/

        public AliasedTypeCollection()
        {
            // The core library, entry and executing assemblies are always searched; the entry
            // assembly goes through the guard because GetEntryAssembly can return null.
            _AssemblyListToLoadTypes.Add(typeof(string).Assembly);
            AddAssemblyToLoadType(Assembly.GetEntryAssembly());
            _AssemblyListToLoadTypes.Add(Assembly.GetExecutingAssembly());
        }

        public void AddAssemblyToLoadType(Assembly assembly)
        {
            if (assembly == null || _AssemblyListToLoadTypes.Contains(assembly))
                return;

            _AssemblyListToLoadTypes.Add(assembly);
        }

        public void RemoveAssemblyToLoadType(Assembly assembly)
        {
            if (assembly == null || !_AssemblyListToLoadTypes.Contains(assembly))
                return;

            // These three are pinned by the constructor, so removing them is refused with a
            // warning.
            if (assembly == typeof(string).Assembly || assembly == Assembly.GetEntryAssembly() || assembly == Assembly.GetExecutingAssembly())
            {
                Debugging.Obbevik.Warning("The assemblies: mscorlib, the entry assembly and the currently exectuing one cannot be removed...");
                return;
            }

            _AssemblyListToLoadTypes.Remove(assembly);
        }

        /// <summary>
        /// Tries each listed assembly in insertion order and returns the first match, so an earlier
        /// assembly wins when names clash. Type.GetType is the fallback for assembly-qualified
        /// names. Any exception is swallowed and reported as null.
        /// </summary>
        private Type _LoadTypeFromFullNameOrAssemblyQualifiedName(string fullNameOrAssemblyQualifiedName)
        {
            try
            {
                Type type;
                foreach (var assembly in _AssemblyListToLoadTypes)
                {
                    if ((type = assembly.GetType(fullNameOrAssemblyQualifiedName)) != null)
                        return type;
                }

                return Type.GetType(fullNameOrAssemblyQualifiedName);
            }
            catch
            { }

            return null;
        }

        /// <summary>
        /// Callers must check that the type is absent first, because Dictionary.Add throws on a
        /// duplicate key; the Type indexer does this check. The last argument records whether the
        /// type's full name can be resolved through the assembly list.
        /// </summary>
        public AliasedType AddType(Type type)
        {
            if (type == null)
                return null;

            AliasedType newType = new AliasedType(type, _GetNextAvailableAliasName(), _LoadTypeFromFullNameOrAssemblyQualifiedName(type.FullName) != null);
            
            _AliasedTypeByTypes.Add(newType.Type, newType);
            _AliasedTypeByNames.Add(newType.Prefix, newType);

            return newType;
        }

        public AliasedType AddType(string typeQualifier, string aliasName = null)
        {
            // The alias clash is checked before the type is loaded, so a taken alias fails even if
            // that type is already registered.
            if (aliasName != null && _AliasedTypeByNames.ContainsKey(aliasName))
            {
                Debugging.Obbevik.Error("Alias '" + aliasName + "' is already in use...");
                return null;
            }
            var type = _LoadTypeFromFullNameOrAssemblyQualifiedName(typeQualifier);

            if (type == null)
            {
                Debugging.Obbevik.Error("Could not load type from qualifier: '" + typeQualifier + "'...");
                return null;
            }

            // An already registered type is returned as is, and any aliasName passed in is
            // ignored.
            if (_AliasedTypeByTypes.ContainsKey(type))
                return _AliasedTypeByTypes[type];

            AliasedType newType = new AliasedType(type, aliasName ?? _GetNextAvailableAliasName(), type != null);
            
            _AliasedTypeByTypes.Add(newType.Type, newType);
            _AliasedTypeByNames.Add(newType.Prefix, newType);

            return newType;
        }

        static readonly string _Alphabet = "abcdefghijklmnopqrstuvwxyz1234567890ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        static int _AlphabetLength = _Alphabet.Length;

        /// <summary>
        /// Treats the current count as a bijective base-62 number over _Alphabet. Count 0 gives "a"
        /// and 61 gives "Z". For 62, the first pass takes 62 % 62 = 0 to give 'a', then index
        /// becomes 62 / 62 - 1 = 0. A second pass prepends another 'a', giving "aa".
        /// </summary>
        private string _GetNextAvailableAliasName()
        {
            int index = _AliasedTypeByTypes.Count;
            string name = "";
            do
            {
                name = _Alphabet[index % _AlphabetLength] + name;
                index -= index % _AlphabetLength;
                index = index / _AlphabetLength - 1;
            } while (index > -1);

            return name;
        }


        /// <summary>
        /// Registers a missing type on lookup, so a non-null type always yields an entry.
        /// </summary>
        public AliasedType this[Type type]
        {
            get
            {
                if (type == null)
                    return null;
                else if (!_AliasedTypeByTypes.ContainsKey(type))
                    AddType(type);

                return _AliasedTypeByTypes[type];
            }
        }

        public AliasedType this[string typeQualifier]
        {
            get
            {
                if (string.IsNullOrEmpty(typeQualifier))
                    return null;

                // Linear scan matching the prefix, full name or assembly-qualified name, returning
                // the first hit; unlike the Type indexer it never registers anything.
                foreach (var type in _AliasedTypeByNames.Values)
                    if (typeQualifier == type.Prefix || typeQualifier == type.FullName || typeQualifier == type.AssemblyQualifiedName)
                        return type;

                Debugging.Obbevik.Warning("Could not found a type with the qualifier: '" + typeQualifier + "'...");
                return null;
            }
        }
    }
}
