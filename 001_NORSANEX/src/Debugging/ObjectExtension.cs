using System;
using System.Reflection;

namespace NORSANEX.Debugging
{
    public static class ObjectExtension
    {
        /// <summary>
        /// The main objective of this function is to log all the properties of an object...
        /// </summary>
        public static void LogProperties(this Object source)
        {
            foreach (PropertyInfo info in source.GetType().GetProperties())
            {
                MethodInfo getMethod = info.GetGetMethod();

                // An interface implementation not declared virtual is both final and virtual in
                // the CLR, so its property prints as "sealed virtual".
                if (getMethod.IsFinal)
                {
                    Console.Write("sealed ");
                }

                if (getMethod.IsVirtual)
                {
                    Console.Write("virtual ");
                }
                else if (getMethod.IsAbstract)
                {
                    Console.Write("abstract ");
                }

                if (getMethod.IsPrivate)
                {
                    Console.Write("private ");
                }
                else if (getMethod.IsPublic)
                {
                    Console.Write("public ");
                }
                else
                {
                    Console.Write("n/a ");
                }

                // Indexers need index arguments, so their value is not read.
                if (info.GetIndexParameters().Length > 0)
                {
                    Console.WriteLine("{0} = (indexer)", info.Name);
                }
                // Static getters are invoked with no target object.
                else if (getMethod.IsStatic)
                {
                    Console.WriteLine("static {0} = {1}", info.Name, info.GetValue(null, null));
                }
                else
                {
                    Console.WriteLine("{0} = {1}", info.Name, info.GetValue(source, null));
                }
            }
        }

        /// <summary>
        /// Returns the result of the 'LogProperties' function as a string...
        /// 
        /// *NOTE* The difference reside in the LogLevel since "LogProperties" call Console.WriteLine
        ///        which log the information at the 'log' level, while 'PropertiesToString'
        ///        must be managed by the caller explicitly if he wish to change the log level...
        /// </summary>
        public static String LogPropertiesToString(this Object source)
        {
            String result = "";
            foreach (PropertyInfo info in source.GetType().GetProperties())
            {
                MethodInfo getMethod = info.GetGetMethod();
                                
                if (getMethod.IsFinal)
                {
                    result += "sealed ";
                }

                if (getMethod.IsVirtual)
                {
                    result += "virtual ";
                }
                else if (getMethod.IsAbstract)
                {
                    result += "abstract ";
                }

                if (getMethod.IsPrivate)
                {
                    result += "private ";
                }
                else if (getMethod.IsPublic)
                {
                    result += "public ";
                }
                else
                {
                    result += "n/a ";
                }

                if (info.GetIndexParameters().Length > 0)
                {
                    result += info.Name + " = (indexer)";
                }
                else if (getMethod.IsStatic)
                {
                    result += "static " + info.Name + " = " + info.GetValue(null, null);
                }
                else
                {
                    result += info.Name + " = " + info.GetValue(source, null);
                }
            }
            return result;
        }

    }
}
