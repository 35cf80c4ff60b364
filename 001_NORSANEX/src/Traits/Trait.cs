using System;
using System.Linq;
using System.Reflection;

namespace NORSANEX.Traits
{
    /// <summary>
    /// A member that a trait interface requires its implementers to declare: a method (FUNCTION) or
    /// a property (PROPERTY), with its name, access, return and argument types. TraitProxy&lt;T&gt;
    /// checks T against it before use.
    /// </summary>
    public class Trait
    {
        public enum AccessMode { FUNCTION, PROPERTY }

        public enum AccessModifier { PUBLIC, PROTECTED, PRIVATE }

        public enum PropertyAccess { GET, GETSET }

        public Type InterfaceType { get; private set; }
        public string Name { get; private set; }
        public AccessMode Mode { get; private set; }
        public AccessModifier Modifier { get; private set; }
        public PropertyAccess PropertyType { get; private set; }
        public Type ReturnType { get; private set; }
        public Type[] ArgumentTypes { get; private set; }
        public BindingFlags BindingFlags { get; private set; }

        internal Trait(Type interfaceType, string name, AccessMode mode, AccessModifier modifier, PropertyAccess propertyType, Type returnType, Type[] argumentTypes)
        {
            this.InterfaceType = interfaceType;
            this.Name = name;
            this.Mode = mode;
            this.Modifier = modifier;
            this.PropertyType = propertyType;
            this.ReturnType = returnType;
            this.ArgumentTypes = argumentTypes ?? Type.EmptyTypes;
            this.BindingFlags = BindingFlags.Instance | (modifier == AccessModifier.PUBLIC ? BindingFlags.Public : BindingFlags.NonPublic);
        }

        /// <summary>
        /// The declaration an implementer must write, e.g. "protected Bag _Bag { get; set; }".
        /// </summary>
        public string ImplementationToString()
        {
            string declaration = this.Modifier.ToString().ToLowerInvariant() + " " + this.ReturnType.Name + " " + this.Name;
            if (this.Mode == AccessMode.PROPERTY)
                return declaration + (this.PropertyType == PropertyAccess.GET ? " { get; }" : " { get; set; }");

            return declaration + "(" + string.Join(", ", this.ArgumentTypes.Select(t => t.Name)) + ")";
        }

        public static explicit operator string(Trait trait)
        {
            return trait == null ? "(null)" : trait.InterfaceType.Name + "." + trait.Name;
        }

        public override string ToString()
        {
            return (string)this;
        }
    }
}
