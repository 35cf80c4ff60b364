/*
 * Resolves trait declarations against a concrete type T by reflection, then reads, writes or calls
 * the matching members on one target object. Each access first checks the trait's mode, then
 * validates the member on T (name, type, access modifier, and parameter types for methods or
 * read/write access for properties) and caches the MethodInfo or PropertyInfo under the trait
 * name. Static fields of a generic class are separate for each T, so validation runs once per
 * trait name per type and later calls reuse the cached member without rechecking. GetTraitBag adds
 * lazy creation of per-object storage on top of Get and Set.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace NORSANEX.Traits
{
    public class TraitProxy<T> : TraitProxy where T : class, ITrait
    {
        public T TraitTarget { get; private set; }
        /// <summary>
        /// Entries are added only after validation succeeds, so a failed check runs and throws
        /// again on every later access.
        /// </summary>
        static Dictionary<string, MethodInfo> _TraitMethods = new Dictionary<string, MethodInfo>();
        static Dictionary<string, PropertyInfo> _TraitProperties = new Dictionary<string, PropertyInfo>();

        public TraitProxy(T target) : base(target)
        {
            this.TraitTarget = target;
        }

        /// <summary>
        /// Uses an as-cast, so it gives null when the object's proxy was built for a different T.
        /// </summary>
        public static TraitProxy<T> FromSource(T source)
        {
            return (source.GetTraitProxy() as TraitProxy<T>);
        }

        /// <summary>
        /// Looks the method up with the trait's BindingFlags and requires an exact return type, the
        /// declared access modifier, and each parameter type equal, position by position, to
        /// trait.ArgumentTypes; on any mismatch it logs the required signature and throws
        /// NotImplementedException.
        /// </summary>
        void _ValidateMethodImplementation(Trait trait)
        {
            if (TraitProxy<T>._TraitMethods.ContainsKey(trait.Name))
                return;

            bool failed = false;

            var method = typeof(T).GetMethod(trait.Name, trait.BindingFlags);
            if (method == null || method.ReturnType != trait.ReturnType)
            {
                failed = true;
            }
            else if (trait.Modifier == Trait.AccessModifier.PRIVATE && !method.IsPrivate)
            {
                failed = true;
            }
            else if (trait.Modifier == Trait.AccessModifier.PROTECTED && !method.IsFamily)
            {
                failed = true;
            }
            else if (trait.Modifier == Trait.AccessModifier.PUBLIC && !method.IsPublic)
            {
                failed = true;
            }
            else
            {
				var parameters = method.GetParameters();
				for (int i = 0; i < parameters.Length; ++i)
				{
					if (parameters[i].ParameterType != trait.ArgumentTypes[i])
					{
						failed = true;
						break;
					}
				}
            }

            if (failed)
            {
                Debug.Log("Interface " + trait.InterfaceType
                          + "\nRequires implementation of the method: " + trait.Name
                          + "\nSignature required (optional parameters not listed): \n\t" + trait.ImplementationToString());
                throw new NotImplementedException("See debug log");
            }

            TraitProxy<T>._TraitMethods[trait.Name] = method;
        }

        /// <summary>
        /// Same scheme for properties: the property type must match exactly, the access modifier is
        /// checked on the getter (found even when non-public), a GETSET trait needs a setter and a
        /// GET trait must have none.
        /// </summary>
        void _ValidatePropertyImplementation(Trait trait)
        {
            if (TraitProxy<T>._TraitProperties.ContainsKey(trait.Name))
                return;

            bool failed = false;

            var property = typeof(T).GetProperty(trait.Name, trait.BindingFlags);
            if (property == null || property.PropertyType != trait.ReturnType)
            {
                failed = true;
            }
            else
            {
                var method = property.GetGetMethod(true);

                if (trait.Modifier == Trait.AccessModifier.PRIVATE && !method.IsPrivate)
                {
                    failed = true;
                }
                else if (trait.Modifier == Trait.AccessModifier.PROTECTED && !method.IsFamily)
                {
                    failed = true;
                }
                else if (trait.Modifier == Trait.AccessModifier.PUBLIC && !method.IsPublic)
                {
                    failed = true;
                }
                else if (trait.PropertyType == Trait.PropertyAccess.GETSET && !property.CanWrite)
                {
                    failed = true;
                }
                else if (trait.PropertyType == Trait.PropertyAccess.GET && property.CanWrite)
                {
                    failed = true;
                }
            }

            if (failed)
            {
                Debug.Log("Interface " + trait.InterfaceType
                          + "\nRequires implementation of the property: " + trait.Name
                          + "\nSignature required: \n\t" + trait.ImplementationToString());
                throw new NotImplementedException("See debug log");
            }

            TraitProxy<T>._TraitProperties[trait.Name] = property;
        }

        /// <summary>
        /// The target's method runs through reflection, so exceptions it throws reach the caller
        /// wrapped in TargetInvocationException.
        /// </summary>
        public object Invoke(Trait trait,
                             params object[] arguments)
        {
            if (trait.Mode != Trait.AccessMode.FUNCTION)
            {
                Debug.Log("Only traits with AccessMode.METHOD can be 'Invoke()'...\nTrait: "
                          + (string)trait);
                throw new ArgumentException("See debug log");
            }

            this._ValidateMethodImplementation(trait);

            return TraitProxy<T>._TraitMethods[trait.Name].Invoke(this.TraitTarget, arguments);
        }

        /// <summary>
        /// The plain cast unboxes exactly: a method returning int read as Invoke&lt;long&gt; throws
        /// InvalidCastException, and a null result cast to a value type throws
        /// NullReferenceException.
        /// </summary>
        public TReturn Invoke<TReturn>(Trait trait,
                                       params object[] arguments)
        {
            return (TReturn)this.Invoke(trait, arguments);
        }

        /// <summary>
        /// Non-property traits are rejected before any reflection; the null index argument reads a
        /// plain, non-indexed property.
        /// </summary>
        public object Get(Trait trait)
        {
            if (trait.Mode != Trait.AccessMode.PROPERTY)
            {
                Debug.Log("Only traits with AccessMode.PROPERTY can be 'Get'...\nTrait: "
                          + (string)trait);
                throw new ArgumentException("See debug log");
            }

            this._ValidatePropertyImplementation(trait);

            return TraitProxy<T>._TraitProperties[trait.Name].GetValue(this.TraitTarget, null);
        }

        public TReturn Get<TReturn>(Trait trait)
        {
            return (TReturn)this.Get(trait);
        }

        /// <summary>
        /// Returns the bag stored in the trait's property, creating it on first access: a null
        /// value makes a new TTraitBag through Activator with this proxy as constructor argument
        /// and stores it with Set, so later calls return that same instance. The trait's return
        /// type must strictly derive from TraitBag (IsSubclassOf is false for TraitBag itself), and
        /// a stored value of another bag type throws ArgumentException.
        /// </summary>
        public TTraitBag GetTraitBag<TTraitBag>(Trait trait) where TTraitBag : TraitBag
        {
            if (!trait.ReturnType.IsSubclassOf(typeof(TraitBag)))
            {
                Debug.Log("Only trait to types being subclasses of TraitBag can be used with this method.");
                throw new ArgumentException("See debug log");
            }

            var result = this.Get(trait);
            if (result != null)
            {
                var _result = result as TTraitBag;
                if (_result == null)
                {
                    Debug.Log("Failed to cast Trait: " + (string)trait
                              + "\nValue               : " + result
                              + "\nTo type             : " + typeof(TTraitBag));
                    throw new ArgumentException("See debug log");
                }

                return _result;
            }
            else
            {
                var bag = (TTraitBag)Activator.CreateInstance(typeof(TTraitBag), this);
                this.Set(trait, bag);
                return bag;
            }
        }

        /// <summary>
        /// Writes through the cached PropertyInfo after the same mode and member checks as Get; a
        /// value of the wrong type is rejected inside SetValue.
        /// </summary>
        public void Set(Trait trait, object value)
        {
            if (trait.Mode != Trait.AccessMode.PROPERTY)
            {
                Debug.Log("Only traits with AccessMode.PROPERTY can be 'Set'...\nTrait: "
                          + (string)trait);
                throw new ArgumentException("See debug log");
            }

            this._ValidatePropertyImplementation(trait);

            TraitProxy<T>._TraitProperties[trait.Name].SetValue(this.TraitTarget, value, null);
        }
    }
}
