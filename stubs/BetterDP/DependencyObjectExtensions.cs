// BetterDP stand-in (the maker's library is not served by any registry): Get and Set read and write the dependency
// property registered for a [DP] property, named after the calling property.
using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace BetterDP
{
    public static class DependencyObjectExtensions
    {
        public static T Get<T>(this DependencyObject obj, [CallerMemberName] string name = null)
        {
            object value = obj.GetValue(PropertyFor(obj, name));
            return value == null ? default(T) : (T)value;
        }

        public static void Set<T>(this DependencyObject obj, T value, [CallerMemberName] string name = null)
        {
            obj.SetValue(PropertyFor(obj, name), value);
        }

        /// <summary>Registers the [DP] properties of the object's type, so bindings find them before the first Get or Set.</summary>
        public static void InitializeProperties(this DependencyObject obj)
        {
            DP.InitializeProperties(obj.GetType());
        }

        private static DependencyProperty PropertyFor(DependencyObject obj, string name)
        {
            DependencyProperty property = DP.Find(obj.GetType(), name);
            if (property == null)
                throw new InvalidOperationException($"{obj.GetType().Name}.{name} is not a [DP] property.");
            return property;
        }
    }
}
