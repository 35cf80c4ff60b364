/*
 * Delegate shapes for converting an object to and from a SerializedXElement within a document.
 */
namespace NORSANEX.Data
{
    public delegate SerializedXElement XTypeSerializerSerializer(object input, SerializedXDocument document);
    public delegate object XTypeSerializerDeserializer(SerializedXElement input, SerializedXDocument document);
}
