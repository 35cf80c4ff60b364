/*
 * Pairs a Type with its prefix alias and records whether the alias value should be the type's
 * FullName rather than its assembly-qualified name. All values are copied from the type at
 * construction.
 */
using System;

namespace NORSANEX.Data
{
    public class AliasedType
    {
        public Type Type { get; private set; }
        public string AssemblyQualifiedName { get; private set; }
        public string FullName { get; private set; }
        public string Prefix { get; private set; }
        public bool UsesFullNameOnly { get; private set; }

        public AliasedType(Type type, string prefix, bool canUseFullNameOnly)
        {
            Type = type;
            AssemblyQualifiedName = type.AssemblyQualifiedName;
            FullName = type.FullName;
            Prefix = prefix;
            UsesFullNameOnly = canUseFullNameOnly;
        }
    }
}
