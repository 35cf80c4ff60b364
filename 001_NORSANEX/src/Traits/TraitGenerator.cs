using System;
using System.Collections.Generic;

namespace NORSANEX.Traits
{
    /// <summary>
    /// Builds the traits of one trait interface; Get returns the same generator for an interface
    /// each time.
    /// </summary>
    public class TraitGenerator
    {
        static Dictionary<Type, TraitGenerator> _Generators = new Dictionary<Type, TraitGenerator>();

        public Type InterfaceType { get; private set; }

        TraitGenerator(Type interfaceType)
        {
            this.InterfaceType = interfaceType;
        }

        public static TraitGenerator Get(Type interfaceType)
        {
            lock (_Generators)
            {
                TraitGenerator generator;
                if (!_Generators.TryGetValue(interfaceType, out generator))
                    _Generators[interfaceType] = generator = new TraitGenerator(interfaceType);

                return generator;
            }
        }

        /// <summary>
        /// A protected instance property of the given type where the trait keeps its per-object
        /// state, e.g. its TraitBag.
        /// </summary>
        public Trait MemberPropertyTrait(Type type, string name, Trait.PropertyAccess access)
        {
            return new Trait(this.InterfaceType, name, Trait.AccessMode.PROPERTY, Trait.AccessModifier.PROTECTED, access, type, null);
        }
    }
}
