/*
 * Try-pattern delegates that convert values to and from strings, reporting success and giving the
 * result through an out parameter.
 */
namespace NORSANEX.Data
{
    public delegate bool TypeSerializerTryDeserializeDelegate(string input, out object output);
    public delegate bool TypeSerializerTryDeserializeDelegate<T>(string input, out T output);
    public delegate bool TypeSerializerTrySerializeDelegate(object input, out string output);
    public delegate bool TypeSerializerTrySerializeDelegate<T>(T input, out string output);
}
