/*
 * Declares a parameterless callback type that returns nothing.
 */
namespace NORSANEX {
    
    
    public delegate void GenericCallback();
}
