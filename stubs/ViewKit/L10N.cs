// ViewKit stand-in (the maker's UI library is not served by any registry): localized strings, asked of the provider that the app sets on
// LocalizationManager.Shared.
using System.Collections.Generic;

namespace ViewKit
{
    public static class L10N
    {
        public static string Localize(string key) => Localize(key, null);

        /// <summary>The provider's text for key with variables put in, or the key itself when there is no provider.</summary>
        public static string Localize(string key, Dictionary<string, string> variables)
        {
            var provider = LocalizationManager.Shared.Provider;
            return provider == null ? key : provider(key, variables);
        }
    }
}
