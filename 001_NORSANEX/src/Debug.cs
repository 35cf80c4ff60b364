/*
 * Log takes a format and arguments, but its body is empty.
 */
using System;

namespace NORSANEX
{
    public static class Debug
    {
        private static Object _Lock = new Object();
        public static void Log(string format, params object[] arguments)
        {
        }
    }
}
