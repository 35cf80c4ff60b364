using System;
using System.Collections.Generic;
using System.Reflection;

namespace NORSANEX.Data
{
    /// <summary>
    /// Turns objects into SerializedXObjects and back: an IXSerializable writes itself with
    /// XSerialize and is read back by its static XDeserialize(SerializedXObject, SerializedXDocument).
    /// </summary>
    public class XTypeSerializerCollection
    {
        public static XTypeSerializerCollection Default { get; } = new XTypeSerializerCollection();

        public bool TrySerialize(object input, SerializedXDocument document, out SerializedXElement output)
        {
            output = null;
            if (input == null)
                return false;

            try
            {
                if (input is IXSerializable)
                    output = (input as IXSerializable).XSerialize(document);
            }
            catch (Exception e)
            {
                Debugging.Obbevik.Error("[" + e.GetType().Name + "] occured while serializing: " + input.GetType() + "\nMessage: " + e.Message);
                output = null;
            }
            return output != null;
        }

        public bool TryDeserialize(SerializedXObject input, SerializedXDocument document, out object output)
        {
            output = null;
            Type type = input != null ? input.ContentType : null;
            if (type == null)
                return false;

            try
            {
                MethodInfo method = typeof(IXSerializable).IsAssignableFrom(type)
                    ? type.GetMethod("XDeserialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(SerializedXObject), typeof(SerializedXDocument) }, null)
                    : null;
                if (method == null)
                {
                    Debugging.Obbevik.Error("No XDeserialize method for the type: " + type);
                    return false;
                }

                output = method.Invoke(null, new object[] { input, document });
                return true;
            }
            catch (Exception e)
            {
                Debugging.Obbevik.Error("[" + e.GetType().Name + "] occured while deserializing: " + type + "\nMessage: " + e.Message);
            }
            return false;
        }
    }
}
