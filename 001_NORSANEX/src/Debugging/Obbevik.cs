using System;

namespace NORSANEX.Debugging
{
    /// <summary>
    /// Static shortcut to Debug.Branedor. Its properties read and write that shared instance, so
    /// setting LogLevel here also changes Debug.Branedor.LogLevel.
    /// </summary>
    public static class Obbevik
    {
        public static Debug.LoggingLevel LogLevel
        {
            get { return Debug.Branedor.LogLevel; }
            set { Debug.Branedor.LogLevel = value; }
        }

        public static DebugFormatter Formatter
        {
            get { return Debug.Branedor.Formatter; }
            set { Debug.Branedor.Formatter = value; }
        }

        public static String OutputFilePath
        {
            get { return Debug.Branedor.OutputFilePath; }
            set { Debug.Branedor.OutputFilePath = value; }
        }

        public static void WriteLine(String source, params Object[] arguments)
        {
        }

        public static void Log(Object source, params Object[] arguments)
        {
        }

        public static void Warning(Object source, params Object[] arguments)
        {
        }

        public static void Error(Object source, params Object[] arguments)
        {
        }
    }

    /// <summary>
    /// Static shortcut to Debug.Calvetec. Its properties read and write that shared instance, so
    /// Mac and Debug.Calvetec always share one configuration.
    /// </summary>
    public static class Mac
    {
        public static Debug.LoggingLevel LogLevel
        {
            get { return Debug.Calvetec.LogLevel; }
            set { Debug.Calvetec.LogLevel = value; }
        }

        public static DebugFormatter Formatter
        {
            get { return Debug.Calvetec.Formatter; }
            set { Debug.Calvetec.Formatter = value; }
        }

        public static String OutputFilePath
        {
            get { return Debug.Calvetec.OutputFilePath; }
            set { Debug.Calvetec.OutputFilePath = value; }
        }

        public static void WriteLine(String source, params Object[] arguments)
        {
        }

        public static void Log(Object source, params Object[] arguments)
        {
        }

        public static void Warning(Object source, params Object[] arguments)
        {
        }

        public static void Error(Object source, params Object[] arguments)
        {
        }
    }

}
