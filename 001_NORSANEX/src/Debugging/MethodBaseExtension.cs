/*
 * Builds readable one-line signatures for reflected methods and constructors, using the project's
 * Join extension to list the parameters separated by ", ".
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace NORSANEX.Debugging
{
    public static class MethodBaseExtension
    {
        public static String PrettyPrint(this MethodBase method)
        {
            MethodInfo methodInfo = method as MethodInfo;

            ParameterInfo[] parameters = method.GetParameters();

            // For a constructor, methodInfo is null, so no return type is printed and the text
            // starts with a space. A space is added inside the parentheses only when there are
            // parameters, giving "( a, b )" versus "()".
            return (method.IsStatic ? "static " : "")
                 + (methodInfo != null ? methodInfo.ReturnType.ToString() : "")
                 + " " + method.DeclaringType + "." + method.Name + "("
                 + (parameters.GetLength(0) > 0 ? " " : "")
                 + method.GetParameters().Join(", ")
                 + (parameters.GetLength(0) > 0 ? " " : "")
                 +")";
        }

        public static String PrettyPrintPrototype(this MethodBase method, String nameReplacement = null)
        {
            MethodInfo methodInfo = method as MethodInfo;

            ParameterInfo[] parameters = method.GetParameters();

            // Same layout as PrettyPrint but without the declaring type; a null or empty
            // nameReplacement keeps the method's own name.
            return (method.IsStatic ? "static " : "")
                + (methodInfo != null ? methodInfo.ReturnType.ToString() : "")
                + " " + (String.IsNullOrEmpty(nameReplacement) ? method.Name : nameReplacement) + "("
                + (parameters.GetLength(0) > 0 ? " " : "")
                + method.GetParameters().Join(", ")
                + (parameters.GetLength(0) > 0 ? " " : "") 
                + ")";
        }
    }
}
