// BetterDP stand-in (the maker's library is not served by any registry): the [DP] attribute marks a property as a
// dependency property; InitializeProperties registers the marked properties of a type with their defaults, and a
// change is told to the owner's DidChangeDependencyProperty where it has one.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows;

namespace BetterDP
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, Inherited = true)]
    public class DP : Attribute
    {
        private object _defaultValue;

        public DP() { }

        public DP(object defaultValue)
        {
            DefaultValue = defaultValue;
        }

        public object DefaultValue
        {
            get => _defaultValue;
            set { _defaultValue = value; HasDefaultValue = true; }
        }

        public bool HasDefaultValue { get; private set; }

        private static readonly Dictionary<Type, Dictionary<string, DependencyProperty>> Registered =
            new Dictionary<Type, Dictionary<string, DependencyProperty>>();

        /// <summary>Registers each [DP] property declared on type and its base types (once per type).</summary>
        public static void InitializeProperties(Type type)
        {
            for (Type t = type; t != null && t != typeof(DependencyObject); t = t.BaseType)
                PropertiesOf(t);
        }

        /// <summary>The dependency property behind the property name of type or one of its base types, or null.</summary>
        public static DependencyProperty Find(Type type, string name)
        {
            for (Type t = type; t != null && t != typeof(DependencyObject); t = t.BaseType)
            {
                if (PropertiesOf(t).TryGetValue(name, out DependencyProperty dp))
                    return dp;
            }
            return null;
        }

        private static Dictionary<string, DependencyProperty> PropertiesOf(Type type)
        {
            lock (Registered)
            {
                if (Registered.TryGetValue(type, out Dictionary<string, DependencyProperty> properties))
                    return properties;
                properties = new Dictionary<string, DependencyProperty>();
                Registered[type] = properties;
                const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
                foreach (PropertyInfo property in type.GetProperties(flags))
                {
                    DP attribute = property.GetCustomAttribute<DP>(false);
                    if (attribute == null || properties.ContainsKey(property.Name))
                        continue;
                    properties[property.Name] = Register(type, property, attribute);
                }
                return properties;
            }
        }

        private static DependencyProperty Register(Type owner, PropertyInfo property, DP attribute)
        {
            Type type = property.PropertyType;
            object defaultValue = attribute.HasDefaultValue ? ConvertDefault(attribute.DefaultValue, type)
                : (type.IsValueType ? Activator.CreateInstance(type) : null);
            return DependencyProperty.Register(property.Name, type, owner, new FrameworkPropertyMetadata(defaultValue, Changed));
        }

        private static readonly Dictionary<Type, MethodInfo> ChangeHandlers = new Dictionary<Type, MethodInfo>();

        /// <summary>
        /// Tells the owner of a changed [DP] property through its DidChangeDependencyProperty(string name, object value),
        /// where its class declares one.
        /// </summary>
        private static void Changed(DependencyObject owner, DependencyPropertyChangedEventArgs e)
        {
            Type type = owner.GetType();
            MethodInfo handler;
            lock (ChangeHandlers)
            {
                if (!ChangeHandlers.TryGetValue(type, out handler))
                    ChangeHandlers[type] = handler = type.GetMethod("DidChangeDependencyProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                        null, new[] { typeof(string), typeof(object) }, null);
            }
            handler?.Invoke(owner, new object[] { e.Property.Name, e.NewValue });
        }

        private static object ConvertDefault(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsEnum)
                return Enum.ToObject(target, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                return Convert.ChangeType(value, target);
            return TypeDescriptor.GetConverter(target).ConvertFrom(value);
        }
    }
}
