/*
 * Holds the layout settings for debug messages. These are the format split into lines, the
 * end-of-line text used to join them, backtrace depth, message indentation, pre- and post-format
 * hooks, and named variables. The default layout uses brace placeholders such as {LogLevel} and
 * {Message}.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace NORSANEX.Debugging
{
    public class DebugFormatter
    {
        public String Format
        {
            // Lines are joined with EOL, so text set with "\r\n" comes back with the current EOL,
            // e.g. "a\r\nb" reads back as "a\nb" by default.
            get { return this._FormatLines.Join(this.EOL); }
            set
            {
                if (String.IsNullOrEmpty(value))
                {
                    this._FormatLines = DebugFormatter._DefaultFormatLines;
                    return;
                }

                this._FormatLines = value.Split(new String[] { "\r\n", "\n" }, StringSplitOptions.None);
            }
        }

        public void SetFormat(String[] lines)
        {
            if ((lines == null) || (lines.Length == 0))
            {
                // Goes through the Format setter so that null or empty restores the default lines.
                this.Format = null;
                return;
            }

            this._FormatLines = lines;
        }
        
        private String[] _FormatLines = DebugFormatter._DefaultFormatLines;
        public String EOL = "\n";
        public UInt32 NumberOfBacktrace = 2;
        public Boolean IndentMessage = true;

        public Action<DebugFormatter> PreFormatAction;
        public Action<DebugFormatter> PostFormatAction;

        public Dictionary<String, String> Variables = new Dictionary<String, String>();

        private static String[] _DefaultFormatLines = new String[]
        {
            "--",
            "Level: {LogLevel}",
            "User : {User}",
            "",
            "{StackTrace}",
            "",
            "{Message}",
            "--",
        };
    }

    
}
