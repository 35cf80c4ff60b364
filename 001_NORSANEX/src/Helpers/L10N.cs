using System.Collections.Generic;

namespace NORSANEX.Helpers
{
    /// <summary>
    /// Localized text from the toolkit's default LocalizationManager; variables are put in by the
    /// toolkit's StringTemplate.
    /// </summary>
    public static class L10N
    {
        public static string Localize(string key)
        {
            return LocalizationManager.defaultManager().valueForKey(key);
        }

        public static string Localize(string key, string variable, string value)
        {
            return StringTemplate.replace(Localize(key), variable, value);
        }

        public static string Localize(string key, Dictionary<string, string> variables)
        {
            string text = Localize(key);
            if (variables != null)
            {
                foreach (var variable in variables)
                    text = StringTemplate.replace(text, variable.Key, variable.Value);
            }
            return text;
        }
    }
}
