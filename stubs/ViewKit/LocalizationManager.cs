// ViewKit stand-in (the maker's UI library is not served by any registry): holds the function that turns a key and its variables into
// localized text (the app sets it at start).
using System;
using System.Collections.Generic;

namespace ViewKit
{
    public class LocalizationManager
    {
        public static LocalizationManager Shared { get; } = new LocalizationManager();

        public Func<string, Dictionary<string, string>, string> Provider { get; set; }
    }
}
